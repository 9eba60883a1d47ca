public sealed partial class GameCEntity {

    /// <summary>
    /// Throws when absent. The component holds both the parent choice and the WorldPositionStays
    /// setting.
    /// </summary>
    public SetViewParentComp setViewParentComp { get { return (SetViewParentComp)GetComponent(GameCComponentsLookup.SetViewParentComp); } }

    public bool hasSetViewParentComp { get { return HasComponent(GameCComponentsLookup.SetViewParentComp); } }

    /// <summary>
    /// Both fields are assigned before AddComponent, so a pooled instance never keeps a stale
    /// ParentName or WorldPositionStays.
    /// </summary>
    public void AddSetViewParentComp(Custom.Sources.ViewParents newParentName, bool newWorldPositionStays) {
        var index = GameCComponentsLookup.SetViewParentComp;
        var component = CreateComponent<SetViewParentComp>(index);
        component.ParentName = newParentName;
        component.WorldPositionStays = newWorldPositionStays;
        AddComponent(index, component);
    }

    /// <summary>
    /// Both values must be passed again even to change one of them, because a new component
    /// replaces the whole old one.
    /// </summary>
    public void ReplaceSetViewParentComp(Custom.Sources.ViewParents newParentName, bool newWorldPositionStays) {
        var index = GameCComponentsLookup.SetViewParentComp;
        var component = CreateComponent<SetViewParentComp>(index);
        component.ParentName = newParentName;
        component.WorldPositionStays = newWorldPositionStays;
        ReplaceComponent(index, component);
    }

    public void RemoveSetViewParentComp() {
        RemoveComponent(GameCComponentsLookup.SetViewParentComp);
    }
}
