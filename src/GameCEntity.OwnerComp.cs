public sealed partial class GameCEntity {

    /// <summary>
    /// Throws when absent. Id is an int, not a link to the owning entity object.
    /// </summary>
    public OwnerComp ownerComp { get { return (OwnerComp)GetComponent(GameCComponentsLookup.OwnerComp); } }

    public bool hasOwnerComp { get { return HasComponent(GameCComponentsLookup.OwnerComp); } }

    /// <summary>
    /// Any int is accepted. Nothing here checks that an entity with this Id exists, or that it
    /// differs from this entity's own id.
    /// </summary>
    public void AddOwnerComp(int newId) {
        var index = GameCComponentsLookup.OwnerComp;
        var component = CreateComponent<OwnerComp>(index);
        component.Id = newId;
        AddComponent(index, component);
    }

    public void ReplaceOwnerComp(int newId) {
        var index = GameCComponentsLookup.OwnerComp;
        var component = CreateComponent<OwnerComp>(index);
        component.Id = newId;
        ReplaceComponent(index, component);
    }

    public void RemoveOwnerComp() {
        RemoveComponent(GameCComponentsLookup.OwnerComp);
    }
}
