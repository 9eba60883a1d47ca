//------------------------------------------------------------------------------
//     This code was automatically generated.
//     
//     Changes to this file may cause incorrect behavior and will be lost if
//     the code is regenerated.
//------------------------------------------------------------------------------
public interface IOwnerComp {

    OwnerComp ownerComp { get; }
    bool hasOwnerComp { get; }

    void AddOwnerComp(int newId);
    void ReplaceOwnerComp(int newId);
    void RemoveOwnerComp();
}
