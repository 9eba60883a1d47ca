/// <summary>
/// Builds and caches the matchers used to query GameStateC entities. The AllOf and AnyOf overloads
/// forward to Entitas.Matcher so callers can combine component indices or existing matchers, and
/// each component has a static property that lazily creates an AllOf matcher for that one index.
/// The context's singleton accessors call these properties on every lookup, so after the first call
/// each returns the same cached instance instead of building a new one.
/// </summary>
public sealed class GameStateCMatcher {

    /// <summary>
    /// Matches entities holding every listed index, e.g. AllOf(GameStateCComponentsLookup.NextChar,
    /// GameStateCComponentsLookup.WordsCompleteComp) needs both 5 and 10.
    /// </summary>
    public static Entitas.IAllOfMatcher<GameStateCEntity> AllOf(params int[] indices) {
        return Entitas.Matcher<GameStateCEntity>.AllOf(indices);
    }

    /// <summary>
    /// Merges the indices of the given matchers; Entitas expects each to cover a single index, as
    /// the per-component properties below do.
    /// </summary>
    public static Entitas.IAllOfMatcher<GameStateCEntity> AllOf(params Entitas.IMatcher<GameStateCEntity>[] matchers) {
        return Entitas.Matcher<GameStateCEntity>.AllOf(matchers);
    }

    /// <summary>
    /// Matches entities holding at least one of the listed indices; call NoneOf on the result to
    /// exclude others.
    /// </summary>
    public static Entitas.IAnyOfMatcher<GameStateCEntity> AnyOf(params int[] indices) {
        return Entitas.Matcher<GameStateCEntity>.AnyOf(indices);
    }

    /// <summary>
    /// Matcher form of AnyOf, fed the single-index properties below.
    /// </summary>
    public static Entitas.IAnyOfMatcher<GameStateCEntity> AnyOf(params Entitas.IMatcher<GameStateCEntity>[] matchers) {
        return Entitas.Matcher<GameStateCEntity>.AnyOf(matchers);
    }

    /// <summary>
    /// Null until AddingWordComp is first read; then holds the matcher reused by every later read.
    /// </summary>
    static Entitas.IMatcher<GameStateCEntity> _matcherAddingWordComp;

    public static Entitas.IMatcher<GameStateCEntity> AddingWordComp {
        get {
            // Builds on first access only; the cast to the concrete Matcher type is needed to set
            // componentNames, which the IMatcher interface does not expose.
            if (_matcherAddingWordComp == null) {
                var matcher = (Entitas.Matcher<GameStateCEntity>)Entitas.Matcher<GameStateCEntity>.AllOf(GameStateCComponentsLookup.AddingWordComp);
                // Lets the matcher print component names, such as AllOf(AddingWordComp), instead
                // of bare indices in its string and in error messages.
                matcher.componentNames = GameStateCComponentsLookup.componentNames;
                _matcherAddingWordComp = matcher;
            }

            return _matcherAddingWordComp;
        }
    }

    static Entitas.IMatcher<GameStateCEntity> _matcherAddingWordGroupComp;

    /// <summary>
    /// Same lazy pattern for index 1; the properties below differ only in the index and cache
    /// field.
    /// </summary>
    public static Entitas.IMatcher<GameStateCEntity> AddingWordGroupComp {
        get {
            if (_matcherAddingWordGroupComp == null) {
                var matcher = (Entitas.Matcher<GameStateCEntity>)Entitas.Matcher<GameStateCEntity>.AllOf(GameStateCComponentsLookup.AddingWordGroupComp);
                matcher.componentNames = GameStateCComponentsLookup.componentNames;
                _matcherAddingWordGroupComp = matcher;
            }

            return _matcherAddingWordGroupComp;
        }
    }

    static Entitas.IMatcher<GameStateCEntity> _matcherCharRectComp;

    /// <summary>
    /// Index 2; used by charRectCompEntity to find the single holder.
    /// </summary>
    public static Entitas.IMatcher<GameStateCEntity> CharRectComp {
        get {
            if (_matcherCharRectComp == null) {
                var matcher = (Entitas.Matcher<GameStateCEntity>)Entitas.Matcher<GameStateCEntity>.AllOf(GameStateCComponentsLookup.CharRectComp);
                matcher.componentNames = GameStateCComponentsLookup.componentNames;
                _matcherCharRectComp = matcher;
            }

            return _matcherCharRectComp;
        }
    }

    static Entitas.IMatcher<GameStateCEntity> _matcherEndingGameSceneComp;

    public static Entitas.IMatcher<GameStateCEntity> EndingGameSceneComp {
        get {
            if (_matcherEndingGameSceneComp == null) {
                var matcher = (Entitas.Matcher<GameStateCEntity>)Entitas.Matcher<GameStateCEntity>.AllOf(GameStateCComponentsLookup.EndingGameSceneComp);
                matcher.componentNames = GameStateCComponentsLookup.componentNames;
                _matcherEndingGameSceneComp = matcher;
            }

            return _matcherEndingGameSceneComp;
        }
    }

    static Entitas.IMatcher<GameStateCEntity> _matcherIAP_NoAds;

    /// <summary>
    /// Index 4; the context's isIAP_NoAds reads through this matcher on each access.
    /// </summary>
    public static Entitas.IMatcher<GameStateCEntity> IAP_NoAds {
        get {
            if (_matcherIAP_NoAds == null) {
                var matcher = (Entitas.Matcher<GameStateCEntity>)Entitas.Matcher<GameStateCEntity>.AllOf(GameStateCComponentsLookup.IAP_NoAds);
                matcher.componentNames = GameStateCComponentsLookup.componentNames;
                _matcherIAP_NoAds = matcher;
            }

            return _matcherIAP_NoAds;
        }
    }

    static Entitas.IMatcher<GameStateCEntity> _matcherNextChar;

    /// <summary>
    /// Index 5; read by nextCharEntity whenever the context looks up NextChar.
    /// </summary>
    public static Entitas.IMatcher<GameStateCEntity> NextChar {
        get {
            if (_matcherNextChar == null) {
                var matcher = (Entitas.Matcher<GameStateCEntity>)Entitas.Matcher<GameStateCEntity>.AllOf(GameStateCComponentsLookup.NextChar);
                matcher.componentNames = GameStateCComponentsLookup.componentNames;
                _matcherNextChar = matcher;
            }

            return _matcherNextChar;
        }
    }

    static Entitas.IMatcher<GameStateCEntity> _matcherRemovingWordComp;

    /// <summary>
    /// Index 6; backs removingWordCompEntity and isRemovingWordComp in the context.
    /// </summary>
    public static Entitas.IMatcher<GameStateCEntity> RemovingWordComp {
        get {
            if (_matcherRemovingWordComp == null) {
                var matcher = (Entitas.Matcher<GameStateCEntity>)Entitas.Matcher<GameStateCEntity>.AllOf(GameStateCComponentsLookup.RemovingWordComp);
                matcher.componentNames = GameStateCComponentsLookup.componentNames;
                _matcherRemovingWordComp = matcher;
            }

            return _matcherRemovingWordComp;
        }
    }

    static Entitas.IMatcher<GameStateCEntity> _matcherWordGroupComp;

    /// <summary>
    /// Index 7; backs wordGroupCompEntity in the context.
    /// </summary>
    public static Entitas.IMatcher<GameStateCEntity> WordGroupComp {
        get {
            if (_matcherWordGroupComp == null) {
                var matcher = (Entitas.Matcher<GameStateCEntity>)Entitas.Matcher<GameStateCEntity>.AllOf(GameStateCComponentsLookup.WordGroupComp);
                matcher.componentNames = GameStateCComponentsLookup.componentNames;
                _matcherWordGroupComp = matcher;
            }

            return _matcherWordGroupComp;
        }
    }

    static Entitas.IMatcher<GameStateCEntity> _matcherWordGroupIndexesComp;

    /// <summary>
    /// Index 8; an entity matches as soon as WordGroupIndexesComp is present, whatever its Indexes
    /// hold.
    /// </summary>
    public static Entitas.IMatcher<GameStateCEntity> WordGroupIndexesComp {
        get {
            if (_matcherWordGroupIndexesComp == null) {
                var matcher = (Entitas.Matcher<GameStateCEntity>)Entitas.Matcher<GameStateCEntity>.AllOf(GameStateCComponentsLookup.WordGroupIndexesComp);
                matcher.componentNames = GameStateCComponentsLookup.componentNames;
                _matcherWordGroupIndexesComp = matcher;
            }

            return _matcherWordGroupIndexesComp;
        }
    }

    static Entitas.IMatcher<GameStateCEntity> _matcherWordGroupReward;

    /// <summary>
    /// Index 9; backs wordGroupRewardEntity.
    /// </summary>
    public static Entitas.IMatcher<GameStateCEntity> WordGroupReward {
        get {
            if (_matcherWordGroupReward == null) {
                var matcher = (Entitas.Matcher<GameStateCEntity>)Entitas.Matcher<GameStateCEntity>.AllOf(GameStateCComponentsLookup.WordGroupReward);
                matcher.componentNames = GameStateCComponentsLookup.componentNames;
                _matcherWordGroupReward = matcher;
            }

            return _matcherWordGroupReward;
        }
    }

    static Entitas.IMatcher<GameStateCEntity> _matcherWordsCompleteComp;

    /// <summary>
    /// Index 10, the last entry in GameStateCComponentsLookup; a new component needs its own cached
    /// property like this one.
    /// </summary>
    public static Entitas.IMatcher<GameStateCEntity> WordsCompleteComp {
        get {
            if (_matcherWordsCompleteComp == null) {
                var matcher = (Entitas.Matcher<GameStateCEntity>)Entitas.Matcher<GameStateCEntity>.AllOf(GameStateCComponentsLookup.WordsCompleteComp);
                matcher.componentNames = GameStateCComponentsLookup.componentNames;
                _matcherWordsCompleteComp = matcher;
            }

            return _matcherWordsCompleteComp;
        }
    }
}
