public sealed partial class GameCEntity {

    /// <summary>
    /// Throws when absent. The component holds WordsTotalCount and WordsCurCount.
    /// </summary>
    public WordsGroup wordsGroup { get { return (WordsGroup)GetComponent(GameCComponentsLookup.WordsGroup); } }

    public bool hasWordsGroup { get { return HasComponent(GameCComponentsLookup.WordsGroup); } }

    /// <summary>
    /// Nothing here checks that WordsCurCount stays between 0 and WordsTotalCount. For example, a
    /// total of 5 and a current count of 7 are stored as given.
    /// </summary>
    public void AddWordsGroup(int newWordsTotalCount, int newWordsCurCount) {
        var index = GameCComponentsLookup.WordsGroup;
        var component = CreateComponent<WordsGroup>(index);
        component.WordsTotalCount = newWordsTotalCount;
        component.WordsCurCount = newWordsCurCount;
        AddComponent(index, component);
    }

    /// <summary>
    /// Both counts are passed together, so changing WordsCurCount alone means reading
    /// WordsTotalCount first and passing it back unchanged.
    /// </summary>
    public void ReplaceWordsGroup(int newWordsTotalCount, int newWordsCurCount) {
        var index = GameCComponentsLookup.WordsGroup;
        var component = CreateComponent<WordsGroup>(index);
        component.WordsTotalCount = newWordsTotalCount;
        component.WordsCurCount = newWordsCurCount;
        ReplaceComponent(index, component);
    }

    public void RemoveWordsGroup() {
        RemoveComponent(GameCComponentsLookup.WordsGroup);
    }
}
