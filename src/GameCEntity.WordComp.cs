public sealed partial class GameCEntity {

    /// <summary>
    /// Throws when absent. Returns the component that carries the Text, Texture and Sound strings.
    /// </summary>
    public WordComp wordComp { get { return (WordComp)GetComponent(GameCComponentsLookup.WordComp); } }

    public bool hasWordComp { get { return HasComponent(GameCComponentsLookup.WordComp); } }

    /// <summary>
    /// All three strings are assigned, nulls included, before AddComponent, so no pooled instance
    /// keeps an old value.
    /// </summary>
    public void AddWordComp(string newText, string newTexture, string newSound) {
        var index = GameCComponentsLookup.WordComp;
        var component = CreateComponent<WordComp>(index);
        component.Text = newText;
        component.Texture = newTexture;
        component.Sound = newSound;
        AddComponent(index, component);
    }

    /// <summary>
    /// All three strings must be passed again to change any one of them, because the whole
    /// component is swapped.
    /// </summary>
    public void ReplaceWordComp(string newText, string newTexture, string newSound) {
        var index = GameCComponentsLookup.WordComp;
        var component = CreateComponent<WordComp>(index);
        component.Text = newText;
        component.Texture = newTexture;
        component.Sound = newSound;
        ReplaceComponent(index, component);
    }

    public void RemoveWordComp() {
        RemoveComponent(GameCComponentsLookup.WordComp);
    }
}
