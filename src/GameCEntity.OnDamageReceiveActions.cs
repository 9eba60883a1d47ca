public sealed partial class GameCEntity {

    /// <summary>
    /// Throws when absent, so check hasOnDamageReceiveActions first.
    /// </summary>
    public OnDamageReceiveActions onDamageReceiveActions { get { return (OnDamageReceiveActions)GetComponent(GameCComponentsLookup.OnDamageReceiveActions); } }

    public bool hasOnDamageReceiveActions { get { return HasComponent(GameCComponentsLookup.OnDamageReceiveActions); } }

    /// <summary>
    /// Actions keeps the caller's List of IEntityAction. Changing that list after adding changes
    /// what this component holds, and no replaced event is raised.
    /// </summary>
    public void AddOnDamageReceiveActions(System.Collections.Generic.List<Custom.Sources.IEntityAction> newActions) {
        var index = GameCComponentsLookup.OnDamageReceiveActions;
        var component = CreateComponent<OnDamageReceiveActions>(index);
        component.Actions = newActions;
        AddComponent(index, component);
    }

    /// <summary>
    /// Swaps in a new list by reference. The entries keep exactly the order in which they were
    /// passed.
    /// </summary>
    public void ReplaceOnDamageReceiveActions(System.Collections.Generic.List<Custom.Sources.IEntityAction> newActions) {
        var index = GameCComponentsLookup.OnDamageReceiveActions;
        var component = CreateComponent<OnDamageReceiveActions>(index);
        component.Actions = newActions;
        ReplaceComponent(index, component);
    }

    public void RemoveOnDamageReceiveActions() {
        RemoveComponent(GameCComponentsLookup.OnDamageReceiveActions);
    }
}
