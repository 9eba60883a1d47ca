public sealed partial class GameCEntity {

    /// <summary>
    /// Throws when absent. ParentName holds a Custom.Sources.ViewParents value.
    /// </summary>
    public ViewParentComp viewParentComp { get { return (ViewParentComp)GetComponent(GameCComponentsLookup.ViewParentComp); } }

    public bool hasViewParentComp { get { return HasComponent(GameCComponentsLookup.ViewParentComp); } }

    /// <summary>
    /// Unlike SetViewParentComp, this component has no WorldPositionStays field, only ParentName.
    /// </summary>
    public void AddViewParentComp(Custom.Sources.ViewParents newParentName) {
        var index = GameCComponentsLookup.ViewParentComp;
        var component = CreateComponent<ViewParentComp>(index);
        component.ParentName = newParentName;
        AddComponent(index, component);
    }

    /// <summary>
    /// Adds the component if it is missing and replaces it otherwise. ParentName is written before
    /// ReplaceComponent, so groups see the new value when they are notified.
    /// </summary>
    public void ReplaceViewParentComp(Custom.Sources.ViewParents newParentName) {
        var index = GameCComponentsLookup.ViewParentComp;
        var component = CreateComponent<ViewParentComp>(index);
        component.ParentName = newParentName;
        ReplaceComponent(index, component);
    }

    public void RemoveViewParentComp() {
        RemoveComponent(GameCComponentsLookup.ViewParentComp);
    }
}
