public sealed partial class GameCEntity {

    /// <summary>
    /// Throws unless hasHealthComp is true, so check it before reading Value.
    /// </summary>
    public HealthComp healthComp { get { return (HealthComp)GetComponent(GameCComponentsLookup.HealthComp); } }

    public bool hasHealthComp { get { return HasComponent(GameCComponentsLookup.HealthComp); } }

    public void AddHealthComp(float newValue) {
        var index = GameCComponentsLookup.HealthComp;
        var component = CreateComponent<HealthComp>(index);
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Use this rather than AddHealthComp to change health on an entity that already has it. The
    /// new instance carries only the value passed in.
    /// </summary>
    public void ReplaceHealthComp(float newValue) {
        var index = GameCComponentsLookup.HealthComp;
        var component = CreateComponent<HealthComp>(index);
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveHealthComp() {
        RemoveComponent(GameCComponentsLookup.HealthComp);
    }
}
