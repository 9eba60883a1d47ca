/// <summary>
/// Maps each GameStateC component type to a fixed integer index, with parallel name and type arrays
/// that the context and matchers read. The index constants, componentNames and componentTypes must
/// stay in the same order, since position i in each array describes the component at index i.
/// </summary>
public static class GameStateCComponentsLookup {

    public const int AddingWordComp = 0;
    public const int AddingWordGroupComp = 1;
    public const int CharRectComp = 2;
    public const int EndingGameSceneComp = 3;
    public const int IAP_NoAds = 4;
    public const int NextChar = 5;
    public const int RemovingWordComp = 6;
    public const int WordGroupComp = 7;
    public const int WordGroupIndexesComp = 8;
    public const int WordGroupReward = 9;
    public const int WordsCompleteComp = 10;

    /// <summary>
    /// Sizes each entity's component slot array and must equal the highest index plus one (10 + 1 =
    /// 11).
    /// </summary>
    public const int TotalComponents = 11;

    public static readonly string[] componentNames = {
        "AddingWordComp",
        "AddingWordGroupComp",
        "CharRectComp",
        "EndingGameSceneComp",
        "IAP_NoAds",
        "NextChar",
        "RemovingWordComp",
        "WordGroupComp",
        "WordGroupIndexesComp",
        "WordGroupReward",
        "WordsCompleteComp"
    };

    public static readonly System.Type[] componentTypes = {
        typeof(AddingWordComp),
        typeof(AddingWordGroupComp),
        typeof(CharRectComp),
        typeof(EndingGameSceneComp),
        typeof(IAP_NoAds),
        typeof(NextChar),
        typeof(RemovingWordComp),
        typeof(WordGroupComp),
        typeof(WordGroupIndexesComp),
        typeof(WordGroupReward),
        typeof(WordsCompleteComp)
    };
}
