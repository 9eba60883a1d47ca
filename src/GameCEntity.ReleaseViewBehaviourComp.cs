public sealed partial class GameCEntity {

    /// <summary>
    /// Casts the ReleaseViewBehaviourComp slot and throws when the entity lacks it.
    /// </summary>
    public ReleaseViewBehaviourComp releaseViewBehaviourComp { get { return (ReleaseViewBehaviourComp)GetComponent(GameCComponentsLookup.ReleaseViewBehaviourComp); } }

    public bool hasReleaseViewBehaviourComp { get { return HasComponent(GameCComponentsLookup.ReleaseViewBehaviourComp); } }

    /// <summary>
    /// Value keeps the IReleaseView reference passed in. Nothing is called on it here.
    /// </summary>
    public void AddReleaseViewBehaviourComp(Custom.Sources.IReleaseView newValue) {
        var index = GameCComponentsLookup.ReleaseViewBehaviourComp;
        var component = CreateComponent<ReleaseViewBehaviourComp>(index);
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Creates a new component. The previous IReleaseView object is neither invoked nor released by
    /// this call.
    /// </summary>
    public void ReplaceReleaseViewBehaviourComp(Custom.Sources.IReleaseView newValue) {
        var index = GameCComponentsLookup.ReleaseViewBehaviourComp;
        var component = CreateComponent<ReleaseViewBehaviourComp>(index);
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws if absent. Only the component is detached, and the IReleaseView object is left
    /// untouched.
    /// </summary>
    public void RemoveReleaseViewBehaviourComp() {
        RemoveComponent(GameCComponentsLookup.ReleaseViewBehaviourComp);
    }
}
