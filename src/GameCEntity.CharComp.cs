public sealed partial class GameCEntity {

    /// <summary>
    /// Casts the component stored at the CharComp index. Entitas throws when the entity lacks it,
    /// so test hasCharComp first.
    /// </summary>
    public CharComp charComp { get { return (CharComp)GetComponent(GameCComponentsLookup.CharComp); } }

    public bool hasCharComp { get { return HasComponent(GameCComponentsLookup.CharComp); } }

    public void AddCharComp(string newText) {
        var index = GameCComponentsLookup.CharComp;
        // CreateComponent may return a pooled instance that still holds old values, so Text is
        // always assigned before the component is attached.
        var component = CreateComponent<CharComp>(index);
        component.Text = newText;
        AddComponent(index, component);
    }

    public void ReplaceCharComp(string newText) {
        var index = GameCComponentsLookup.CharComp;
        var component = CreateComponent<CharComp>(index);
        component.Text = newText;
        ReplaceComponent(index, component);
    }

    public void RemoveCharComp() {
        RemoveComponent(GameCComponentsLookup.CharComp);
    }
}
