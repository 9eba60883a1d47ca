public sealed partial class GameCEntity {

    /// <summary>
    /// Casts the slot at OnPreAwakeViewComp and throws when hasOnPreAwakeViewComp is false.
    /// </summary>
    public OnPreAwakeViewComp onPreAwakeViewComp { get { return (OnPreAwakeViewComp)GetComponent(GameCComponentsLookup.OnPreAwakeViewComp); } }

    public bool hasOnPreAwakeViewComp { get { return HasComponent(GameCComponentsLookup.OnPreAwakeViewComp); } }

    /// <summary>
    /// Throws if the component is already present. Actions keeps the given list object, so later
    /// edits to that list show through.
    /// </summary>
    public void AddOnPreAwakeViewComp(System.Collections.Generic.List<Custom.Sources.IEntityAction> newActions) {
        var index = GameCComponentsLookup.OnPreAwakeViewComp;
        var component = CreateComponent<OnPreAwakeViewComp>(index);
        component.Actions = newActions;
        AddComponent(index, component);
    }

    /// <summary>
    /// Puts a new component holding the given list into the slot, adding one when none exists.
    /// </summary>
    public void ReplaceOnPreAwakeViewComp(System.Collections.Generic.List<Custom.Sources.IEntityAction> newActions) {
        var index = GameCComponentsLookup.OnPreAwakeViewComp;
        var component = CreateComponent<OnPreAwakeViewComp>(index);
        component.Actions = newActions;
        ReplaceComponent(index, component);
    }

    public void RemoveOnPreAwakeViewComp() {
        RemoveComponent(GameCComponentsLookup.OnPreAwakeViewComp);
    }
}
