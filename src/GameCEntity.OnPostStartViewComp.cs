public sealed partial class GameCEntity {

    /// <summary>
    /// Throws when absent, so test hasOnPostStartViewComp before reading Actions.
    /// </summary>
    public OnPostStartViewComp onPostStartViewComp { get { return (OnPostStartViewComp)GetComponent(GameCComponentsLookup.OnPostStartViewComp); } }

    public bool hasOnPostStartViewComp { get { return HasComponent(GameCComponentsLookup.OnPostStartViewComp); } }

    /// <summary>
    /// Actions references the list passed in. Its order is whatever the caller built, and nothing
    /// here sorts or filters it.
    /// </summary>
    public void AddOnPostStartViewComp(System.Collections.Generic.List<Custom.Sources.IEntityAction> newActions) {
        var index = GameCComponentsLookup.OnPostStartViewComp;
        var component = CreateComponent<OnPostStartViewComp>(index);
        component.Actions = newActions;
        AddComponent(index, component);
    }

    /// <summary>
    /// Unlike AddOnPostStartViewComp, this adds the component if it is missing instead of throwing.
    /// </summary>
    public void ReplaceOnPostStartViewComp(System.Collections.Generic.List<Custom.Sources.IEntityAction> newActions) {
        var index = GameCComponentsLookup.OnPostStartViewComp;
        var component = CreateComponent<OnPostStartViewComp>(index);
        component.Actions = newActions;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws if the entity has no OnPostStartViewComp.
    /// </summary>
    public void RemoveOnPostStartViewComp() {
        RemoveComponent(GameCComponentsLookup.OnPostStartViewComp);
    }
}
