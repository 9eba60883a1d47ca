public sealed partial class GameCEntity {

    /// <summary>
    /// Unlike the list-based action components, this one holds a single IEntityAction in Handle.
    /// </summary>
    public OnUpdateInteractTargetComp onUpdateInteractTargetComp { get { return (OnUpdateInteractTargetComp)GetComponent(GameCComponentsLookup.OnUpdateInteractTargetComp); } }

    public bool hasOnUpdateInteractTargetComp { get { return HasComponent(GameCComponentsLookup.OnUpdateInteractTargetComp); } }

    /// <summary>
    /// Handle stores exactly one action reference. A null action is stored as given.
    /// </summary>
    public void AddOnUpdateInteractTargetComp(Custom.Sources.IEntityAction newHandle) {
        var index = GameCComponentsLookup.OnUpdateInteractTargetComp;
        var component = CreateComponent<OnUpdateInteractTargetComp>(index);
        component.Handle = newHandle;
        AddComponent(index, component);
    }

    /// <summary>
    /// Swapping the handler takes one ReplaceComponent call, which adds the component if it is
    /// missing.
    /// </summary>
    public void ReplaceOnUpdateInteractTargetComp(Custom.Sources.IEntityAction newHandle) {
        var index = GameCComponentsLookup.OnUpdateInteractTargetComp;
        var component = CreateComponent<OnUpdateInteractTargetComp>(index);
        component.Handle = newHandle;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws in Entitas when the component is not present.
    /// </summary>
    public void RemoveOnUpdateInteractTargetComp() {
        RemoveComponent(GameCComponentsLookup.OnUpdateInteractTargetComp);
    }
}
