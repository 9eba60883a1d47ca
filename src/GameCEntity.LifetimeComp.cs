public sealed partial class GameCEntity {

    /// <summary>
    /// Casts the LifetimeComp slot and throws when hasLifetimeComp is false.
    /// </summary>
    public LifetimeComp lifetimeComp { get { return (LifetimeComp)GetComponent(GameCComponentsLookup.LifetimeComp); } }

    public bool hasLifetimeComp { get { return HasComponent(GameCComponentsLookup.LifetimeComp); } }

    /// <summary>
    /// Throws if a LifetimeComp already exists. To reset the countdown on such an entity, use
    /// ReplaceLifetimeComp.
    /// </summary>
    public void AddLifetimeComp(float newSecondsLeft) {
        var index = GameCComponentsLookup.LifetimeComp;
        var component = CreateComponent<LifetimeComp>(index);
        component.SecondsLeft = newSecondsLeft;
        AddComponent(index, component);
    }

    /// <summary>
    /// The float is copied into a pooled or new instance before ReplaceComponent runs.
    /// </summary>
    public void ReplaceLifetimeComp(float newSecondsLeft) {
        var index = GameCComponentsLookup.LifetimeComp;
        var component = CreateComponent<LifetimeComp>(index);
        component.SecondsLeft = newSecondsLeft;
        ReplaceComponent(index, component);
    }

    public void RemoveLifetimeComp() {
        RemoveComponent(GameCComponentsLookup.LifetimeComp);
    }
}
