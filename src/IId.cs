//------------------------------------------------------------------------------
//     This code was automatically generated.
//     
//     Changes to this file may cause incorrect behavior and will be lost if
//     the code is regenerated.
//------------------------------------------------------------------------------
public interface IId {

    IdComponent id { get; }
    bool hasId { get; }

    void AddId(int newValue);
    void ReplaceId(int newValue);
    void RemoveId();
}
