public sealed partial class GameCEntity {

    /// <summary>
    /// Casts the OnDestroyComp slot and throws if the component is absent.
    /// </summary>
    public OnDestroyComp onDestroyComp { get { return (OnDestroyComp)GetComponent(GameCComponentsLookup.OnDestroyComp); } }

    public bool hasOnDestroyComp { get { return HasComponent(GameCComponentsLookup.OnDestroyComp); } }

    /// <summary>
    /// Stores the list reference. An empty list is accepted and simply holds no actions.
    /// </summary>
    public void AddOnDestroyComp(System.Collections.Generic.List<Custom.Sources.IEntityAction> newActions) {
        var index = GameCComponentsLookup.OnDestroyComp;
        var component = CreateComponent<OnDestroyComp>(index);
        component.Actions = newActions;
        AddComponent(index, component);
    }

    public void ReplaceOnDestroyComp(System.Collections.Generic.List<Custom.Sources.IEntityAction> newActions) {
        var index = GameCComponentsLookup.OnDestroyComp;
        var component = CreateComponent<OnDestroyComp>(index);
        component.Actions = newActions;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws in Entitas when the entity has no OnDestroyComp.
    /// </summary>
    public void RemoveOnDestroyComp() {
        RemoveComponent(GameCComponentsLookup.OnDestroyComp);
    }
}
