public sealed partial class GameCEntity {

    /// <summary>
    /// Reading this when the component is absent throws in Entitas, so guard it with
    /// hasCloneProtoNameComp.
    /// </summary>
    public CloneProtoNameComp cloneProtoNameComp { get { return (CloneProtoNameComp)GetComponent(GameCComponentsLookup.CloneProtoNameComp); } }

    public bool hasCloneProtoNameComp { get { return HasComponent(GameCComponentsLookup.CloneProtoNameComp); } }

    /// <summary>
    /// Throws if the entity already has this component. Use ReplaceCloneProtoNameComp to overwrite
    /// an existing Name.
    /// </summary>
    public void AddCloneProtoNameComp(string newName) {
        var index = GameCComponentsLookup.CloneProtoNameComp;
        var component = CreateComponent<CloneProtoNameComp>(index);
        component.Name = newName;
        AddComponent(index, component);
    }

    /// <summary>
    /// Adds the component when it is missing. Otherwise it swaps the component in and raises the
    /// Entitas replaced event for groups and reactive systems.
    /// </summary>
    public void ReplaceCloneProtoNameComp(string newName) {
        var index = GameCComponentsLookup.CloneProtoNameComp;
        var component = CreateComponent<CloneProtoNameComp>(index);
        component.Name = newName;
        ReplaceComponent(index, component);
    }

    public void RemoveCloneProtoNameComp() {
        RemoveComponent(GameCComponentsLookup.CloneProtoNameComp);
    }
}
