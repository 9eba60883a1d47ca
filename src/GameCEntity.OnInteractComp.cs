public sealed partial class GameCEntity {

    /// <summary>
    /// Uses the same handler list type as OnCollisionComp but lives at its own index, so the two
    /// lists are independent.
    /// </summary>
    public OnInteractComp onInteractComp { get { return (OnInteractComp)GetComponent(GameCComponentsLookup.OnInteractComp); } }

    public bool hasOnInteractComp { get { return HasComponent(GameCComponentsLookup.OnInteractComp); } }

    /// <summary>
    /// Handlers references the caller's list. Sharing one list object between this and
    /// OnCollisionComp would make both see the same entries.
    /// </summary>
    public void AddOnInteractComp(System.Collections.Generic.List<Assets.Custom.Sources.Components.Collision.ICollisionBehaviour> newHandlers) {
        var index = GameCComponentsLookup.OnInteractComp;
        var component = CreateComponent<OnInteractComp>(index);
        component.Handlers = newHandlers;
        AddComponent(index, component);
    }

    /// <summary>
    /// Adds or replaces the component. A null list is stored without error.
    /// </summary>
    public void ReplaceOnInteractComp(System.Collections.Generic.List<Assets.Custom.Sources.Components.Collision.ICollisionBehaviour> newHandlers) {
        var index = GameCComponentsLookup.OnInteractComp;
        var component = CreateComponent<OnInteractComp>(index);
        component.Handlers = newHandlers;
        ReplaceComponent(index, component);
    }

    public void RemoveOnInteractComp() {
        RemoveComponent(GameCComponentsLookup.OnInteractComp);
    }
}
