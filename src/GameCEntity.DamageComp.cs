public sealed partial class GameCEntity {

    public DamageComp damageComp { get { return (DamageComp)GetComponent(GameCComponentsLookup.DamageComp); } }

    public bool hasDamageComp { get { return HasComponent(GameCComponentsLookup.DamageComp); } }

    /// <summary>
    /// Throws if DamageComp is already present. Value on the pooled or new instance is overwritten
    /// before the attach.
    /// </summary>
    public void AddDamageComp(float newValue) {
        var index = GameCComponentsLookup.DamageComp;
        var component = CreateComponent<DamageComp>(index);
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// No range check is applied, so any float, including a negative value, is stored unchanged.
    /// </summary>
    public void ReplaceDamageComp(float newValue) {
        var index = GameCComponentsLookup.DamageComp;
        var component = CreateComponent<DamageComp>(index);
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws in Entitas when the component is missing.
    /// </summary>
    public void RemoveDamageComp() {
        RemoveComponent(GameCComponentsLookup.DamageComp);
    }
}
