public sealed partial class GameCEntity {

    public InvincibleComp invincibleComp { get { return (InvincibleComp)GetComponent(GameCComponentsLookup.InvincibleComp); } }

    public bool hasInvincibleComp { get { return HasComponent(GameCComponentsLookup.InvincibleComp); } }

    /// <summary>
    /// SecondsLeft is stored as given. A zero or negative value is accepted, since no check happens
    /// here.
    /// </summary>
    public void AddInvincibleComp(float newSecondsLeft) {
        var index = GameCComponentsLookup.InvincibleComp;
        var component = CreateComponent<InvincibleComp>(index);
        component.SecondsLeft = newSecondsLeft;
        AddComponent(index, component);
    }

    /// <summary>
    /// Passing an updated SecondsLeft through ReplaceComponent, rather than editing the field
    /// directly, lets Entitas raise its replaced event for groups watching this component.
    /// </summary>
    public void ReplaceInvincibleComp(float newSecondsLeft) {
        var index = GameCComponentsLookup.InvincibleComp;
        var component = CreateComponent<InvincibleComp>(index);
        component.SecondsLeft = newSecondsLeft;
        ReplaceComponent(index, component);
    }

    public void RemoveInvincibleComp() {
        RemoveComponent(GameCComponentsLookup.InvincibleComp);
    }
}
