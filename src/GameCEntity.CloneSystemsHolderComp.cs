public sealed partial class GameCEntity {

    public CloneSystemsHolderComp cloneSystemsHolderComp { get { return (CloneSystemsHolderComp)GetComponent(GameCComponentsLookup.CloneSystemsHolderComp); } }

    public bool hasCloneSystemsHolderComp { get { return HasComponent(GameCComponentsLookup.CloneSystemsHolderComp); } }

    /// <summary>
    /// Stores the caller's Entitas.Systems reference itself, not a copy, so systems added to that
    /// object later are visible through the component.
    /// </summary>
    public void AddCloneSystemsHolderComp(Entitas.Systems newSystems) {
        var index = GameCComponentsLookup.CloneSystemsHolderComp;
        var component = CreateComponent<CloneSystemsHolderComp>(index);
        component.Systems = newSystems;
        AddComponent(index, component);
    }

    /// <summary>
    /// Only the reference is swapped. The earlier Systems object keeps whatever it held, and
    /// nothing here tears it down.
    /// </summary>
    public void ReplaceCloneSystemsHolderComp(Entitas.Systems newSystems) {
        var index = GameCComponentsLookup.CloneSystemsHolderComp;
        var component = CreateComponent<CloneSystemsHolderComp>(index);
        component.Systems = newSystems;
        ReplaceComponent(index, component);
    }

    public void RemoveCloneSystemsHolderComp() {
        RemoveComponent(GameCComponentsLookup.CloneSystemsHolderComp);
    }
}
