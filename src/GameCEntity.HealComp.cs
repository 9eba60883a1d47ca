public sealed partial class GameCEntity {

    public HealComp healComp { get { return (HealComp)GetComponent(GameCComponentsLookup.HealComp); } }

    public bool hasHealComp { get { return HasComponent(GameCComponentsLookup.HealComp); } }

    /// <summary>
    /// The float is copied into Value. The slot at HealComp must be empty, or Entitas throws.
    /// </summary>
    public void AddHealComp(float newValue) {
        var index = GameCComponentsLookup.HealComp;
        var component = CreateComponent<HealComp>(index);
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Works whether or not HealComp is present, because Entitas adds the component when it is
    /// missing.
    /// </summary>
    public void ReplaceHealComp(float newValue) {
        var index = GameCComponentsLookup.HealComp;
        var component = CreateComponent<HealComp>(index);
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveHealComp() {
        RemoveComponent(GameCComponentsLookup.HealComp);
    }
}
