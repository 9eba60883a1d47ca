public sealed partial class GameCEntity {

    /// <summary>
    /// Throws when absent. The component holds four fields that are always written together.
    /// </summary>
    public TickComp tickComp { get { return (TickComp)GetComponent(GameCComponentsLookup.TickComp); } }

    public bool hasTickComp { get { return HasComponent(GameCComponentsLookup.TickComp); } }

    /// <summary>
    /// Every field is set, including DeltaPassed and Count, because CreateComponent can return a
    /// pooled instance that still holds old values.
    /// </summary>
    public void AddTickComp(bool newValue, float newSecondsPerTick, float newDeltaPassed, uint newCount) {
        var index = GameCComponentsLookup.TickComp;
        var component = CreateComponent<TickComp>(index);
        component.Value = newValue;
        component.SecondsPerTick = newSecondsPerTick;
        component.DeltaPassed = newDeltaPassed;
        component.Count = newCount;
        AddComponent(index, component);
    }

    /// <summary>
    /// To change one field, read the other three from tickComp and pass them back. This method
    /// cannot update only part of the component.
    /// </summary>
    public void ReplaceTickComp(bool newValue, float newSecondsPerTick, float newDeltaPassed, uint newCount) {
        var index = GameCComponentsLookup.TickComp;
        var component = CreateComponent<TickComp>(index);
        component.Value = newValue;
        component.SecondsPerTick = newSecondsPerTick;
        component.DeltaPassed = newDeltaPassed;
        component.Count = newCount;
        ReplaceComponent(index, component);
    }

    public void RemoveTickComp() {
        RemoveComponent(GameCComponentsLookup.TickComp);
    }
}
