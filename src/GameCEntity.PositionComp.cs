public sealed partial class GameCEntity {

    /// <summary>
    /// Throws when hasPositionComp is false. Reading Value yields a copy, because Vector3 is a
    /// struct.
    /// </summary>
    public PositionComp positionComp { get { return (PositionComp)GetComponent(GameCComponentsLookup.PositionComp); } }

    public bool hasPositionComp { get { return HasComponent(GameCComponentsLookup.PositionComp); } }

    /// <summary>
    /// Throws if a position is already set. The vector is copied into the component.
    /// </summary>
    public void AddPositionComp(UnityEngine.Vector3 newValue) {
        var index = GameCComponentsLookup.PositionComp;
        var component = CreateComponent<PositionComp>(index);
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Adds or replaces the component and raises the matching Entitas event, so it works whether or
    /// not a position exists yet.
    /// </summary>
    public void ReplacePositionComp(UnityEngine.Vector3 newValue) {
        var index = GameCComponentsLookup.PositionComp;
        var component = CreateComponent<PositionComp>(index);
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemovePositionComp() {
        RemoveComponent(GameCComponentsLookup.PositionComp);
    }
}
