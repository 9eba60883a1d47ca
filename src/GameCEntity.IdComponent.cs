public sealed partial class GameCEntity {

    /// <summary>
    /// The property is named id, while the component type is IdComponent and the lookup index is
    /// Id.
    /// </summary>
    public IdComponent id { get { return (IdComponent)GetComponent(GameCComponentsLookup.Id); } }

    public bool hasId { get { return HasComponent(GameCComponentsLookup.Id); } }

    /// <summary>
    /// Value is an int. Nothing here keeps ids unique across entities, so duplicates are accepted.
    /// </summary>
    public void AddId(int newValue) {
        var index = GameCComponentsLookup.Id;
        var component = CreateComponent<IdComponent>(index);
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceId(int newValue) {
        var index = GameCComponentsLookup.Id;
        var component = CreateComponent<IdComponent>(index);
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveId() {
        RemoveComponent(GameCComponentsLookup.Id);
    }
}
