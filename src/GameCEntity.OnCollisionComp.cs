public sealed partial class GameCEntity {

    /// <summary>
    /// Returns the component whose Handlers list is the same object that was passed in, not a copy.
    /// </summary>
    public OnCollisionComp onCollisionComp { get { return (OnCollisionComp)GetComponent(GameCComponentsLookup.OnCollisionComp); } }

    public bool hasOnCollisionComp { get { return HasComponent(GameCComponentsLookup.OnCollisionComp); } }

    /// <summary>
    /// The caller's list is stored by reference, so handlers added to it later appear here too. A
    /// null list is stored as null.
    /// </summary>
    public void AddOnCollisionComp(System.Collections.Generic.List<Assets.Custom.Sources.Components.Collision.ICollisionBehaviour> newHandlers) {
        var index = GameCComponentsLookup.OnCollisionComp;
        var component = CreateComponent<OnCollisionComp>(index);
        component.Handlers = newHandlers;
        AddComponent(index, component);
    }

    /// <summary>
    /// Even passing the same list instance creates a new component and goes through
    /// ReplaceComponent.
    /// </summary>
    public void ReplaceOnCollisionComp(System.Collections.Generic.List<Assets.Custom.Sources.Components.Collision.ICollisionBehaviour> newHandlers) {
        var index = GameCComponentsLookup.OnCollisionComp;
        var component = CreateComponent<OnCollisionComp>(index);
        component.Handlers = newHandlers;
        ReplaceComponent(index, component);
    }

    public void RemoveOnCollisionComp() {
        RemoveComponent(GameCComponentsLookup.OnCollisionComp);
    }
}
