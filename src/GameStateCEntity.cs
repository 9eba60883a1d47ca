/// <summary>
/// Adds typed accessors for every GameStateC component to an entity, translating each into the
/// integer index from GameStateCComponentsLookup. Data-less flag components are toggled through
/// bool properties that add or remove one shared static instance, while data components get Add,
/// Replace and Remove methods that fill a component obtained from CreateComponent before handing it
/// to the base entity. Add expects the component to be absent and Replace works whether or not it
/// is present, so callers that cannot be sure should use Replace.
/// </summary>
public sealed class GameStateCEntity : Entitas.Entity {

    /// <summary>
    /// Flag components carry no fields, so one static instance per type is shared by every entity
    /// instead of allocating per add.
    /// </summary>
    static readonly AddingWordComp addingWordCompComponent = new AddingWordComp();
    static readonly AddingWordGroupComp addingWordGroupCompComponent = new AddingWordGroupComp();
    static readonly EndingGameSceneComp endingGameSceneCompComponent = new EndingGameSceneComp();
    static readonly IAP_NoAds iAP_NoAdsComponent = new IAP_NoAds();
    static readonly RemovingWordComp removingWordCompComponent = new RemovingWordComp();

    public bool isAddingWordComp {
        get { return HasComponent(GameStateCComponentsLookup.AddingWordComp); }
        set {
            // Compares with the current state first, since the base AddComponent throws on a
            // component already present and RemoveComponent throws on one that is absent.
            if (value != isAddingWordComp) {
                if (value) {
                    AddComponent(GameStateCComponentsLookup.AddingWordComp, addingWordCompComponent);
                } else {
                    RemoveComponent(GameStateCComponentsLookup.AddingWordComp);
                }
            }
        }
    }

    public bool isAddingWordGroupComp {
        get { return HasComponent(GameStateCComponentsLookup.AddingWordGroupComp); }
        set {
            if (value != isAddingWordGroupComp) {
                if (value) {
                    // Adds the shared addingWordGroupCompComponent; no per-entity state is
                    // allocated.
                    AddComponent(GameStateCComponentsLookup.AddingWordGroupComp, addingWordGroupCompComponent);
                } else {
                    RemoveComponent(GameStateCComponentsLookup.AddingWordGroupComp);
                }
            }
        }
    }

    /// <summary>
    /// Casts the stored component; GetComponent throws when the entity lacks CharRectComp, so check
    /// hasCharRectComp first.
    /// </summary>
    public CharRectComp charRectComp { get { return (CharRectComp)GetComponent(GameStateCComponentsLookup.CharRectComp); } }

    public bool hasCharRectComp { get { return HasComponent(GameStateCComponentsLookup.CharRectComp); } }

    public void AddCharRectComp(UnityEngine.Vector2 newBottomLeft, UnityEngine.Vector2 newTopRight) {
        var index = GameStateCComponentsLookup.CharRectComp;
        // CreateComponent may hand back a pooled instance from an earlier removal, so every field
        // is assigned before the add to avoid carrying over old values.
        var component = (CharRectComp)CreateComponent(index, typeof(CharRectComp));
        component.BottomLeft = newBottomLeft;
        component.TopRight = newTopRight;
        // Throws if CharRectComp is already on the entity; use ReplaceCharRectComp in that case.
        AddComponent(index, component);
    }

    public void ReplaceCharRectComp(UnityEngine.Vector2 newBottomLeft, UnityEngine.Vector2 newTopRight) {
        var index = GameStateCComponentsLookup.CharRectComp;
        // A new component is built rather than mutating the existing one, so the replace is seen
        // as a change by groups and listeners.
        var component = (CharRectComp)CreateComponent(index, typeof(CharRectComp));
        component.BottomLeft = newBottomLeft;
        component.TopRight = newTopRight;
        // Adds the component when absent and swaps it in when present; the old instance goes back
        // to the pool.
        ReplaceComponent(index, component);
    }

    public void RemoveCharRectComp() {
        // Throws when the entity does not have CharRectComp.
        RemoveComponent(GameStateCComponentsLookup.CharRectComp);
    }

    public bool isEndingGameSceneComp {
        get { return HasComponent(GameStateCComponentsLookup.EndingGameSceneComp); }
        set {
            if (value != isEndingGameSceneComp) {
                if (value) {
                    // Shares endingGameSceneCompComponent with every other entity that carries
                    // this flag.
                    AddComponent(GameStateCComponentsLookup.EndingGameSceneComp, endingGameSceneCompComponent);
                } else {
                    RemoveComponent(GameStateCComponentsLookup.EndingGameSceneComp);
                }
            }
        }
    }

    public bool isIAP_NoAds {
        get { return HasComponent(GameStateCComponentsLookup.IAP_NoAds); }
        set {
            if (value != isIAP_NoAds) {
                if (value) {
                    AddComponent(GameStateCComponentsLookup.IAP_NoAds, iAP_NoAdsComponent);
                } else {
                    RemoveComponent(GameStateCComponentsLookup.IAP_NoAds);
                }
            }
        }
    }

    /// <summary>
    /// Same rule as charRectComp: check hasNextChar before reading.
    /// </summary>
    public NextChar nextChar { get { return (NextChar)GetComponent(GameStateCComponentsLookup.NextChar); } }

    public bool hasNextChar { get { return HasComponent(GameStateCComponentsLookup.NextChar); } }

    public void AddNextChar(int newIndex) {
        var index = GameStateCComponentsLookup.NextChar;
        // For example, AddNextChar(2) fills Index with 2 on a possibly pooled NextChar and adds it
        // at index 5.
        var component = (NextChar)CreateComponent(index, typeof(NextChar));
        component.Index = newIndex;
        AddComponent(index, component);
    }

    public void ReplaceNextChar(int newIndex) {
        var index = GameStateCComponentsLookup.NextChar;
        var component = (NextChar)CreateComponent(index, typeof(NextChar));
        component.Index = newIndex;
        // After AddNextChar(2), ReplaceNextChar(3) installs a new component with Index 3 in the
        // same slot.
        ReplaceComponent(index, component);
    }

    public void RemoveNextChar() {
        RemoveComponent(GameStateCComponentsLookup.NextChar);
    }

    public bool isRemovingWordComp {
        get { return HasComponent(GameStateCComponentsLookup.RemovingWordComp); }
        set {
            // Same guard as isAddingWordComp against a double add or remove.
            if (value != isRemovingWordComp) {
                if (value) {
                    AddComponent(GameStateCComponentsLookup.RemovingWordComp, removingWordCompComponent);
                } else {
                    RemoveComponent(GameStateCComponentsLookup.RemovingWordComp);
                }
            }
        }
    }

    public WordGroupComp wordGroupComp { get { return (WordGroupComp)GetComponent(GameStateCComponentsLookup.WordGroupComp); } }

    public bool hasWordGroupComp { get { return HasComponent(GameStateCComponentsLookup.WordGroupComp); } }

    /// <summary>
    /// Both fields are written together, since a pooled WordGroupComp could still hold an old Name
    /// or Guid.
    /// </summary>
    public void AddWordGroupComp(string newName, System.Guid newGuid) {
        var index = GameStateCComponentsLookup.WordGroupComp;
        var component = (WordGroupComp)CreateComponent(index, typeof(WordGroupComp));
        component.Name = newName;
        component.Guid = newGuid;
        AddComponent(index, component);
    }

    public void ReplaceWordGroupComp(string newName, System.Guid newGuid) {
        var index = GameStateCComponentsLookup.WordGroupComp;
        var component = (WordGroupComp)CreateComponent(index, typeof(WordGroupComp));
        component.Name = newName;
        component.Guid = newGuid;
        ReplaceComponent(index, component);
    }

    public void RemoveWordGroupComp() {
        RemoveComponent(GameStateCComponentsLookup.WordGroupComp);
    }

    public WordGroupIndexesComp wordGroupIndexesComp { get { return (WordGroupIndexesComp)GetComponent(GameStateCComponentsLookup.WordGroupIndexesComp); } }

    public bool hasWordGroupIndexesComp { get { return HasComponent(GameStateCComponentsLookup.WordGroupIndexesComp); } }

    public void AddWordGroupIndexesComp(int[] newIndexes) {
        var index = GameStateCComponentsLookup.WordGroupIndexesComp;
        var component = (WordGroupIndexesComp)CreateComponent(index, typeof(WordGroupIndexesComp));
        // Stores whatever is passed, null included; hasWordGroupIndexesComp is true afterward
        // either way.
        component.Indexes = newIndexes;
        AddComponent(index, component);
    }

    public void ReplaceWordGroupIndexesComp(int[] newIndexes) {
        var index = GameStateCComponentsLookup.WordGroupIndexesComp;
        var component = (WordGroupIndexesComp)CreateComponent(index, typeof(WordGroupIndexesComp));
        component.Indexes = newIndexes;
        ReplaceComponent(index, component);
    }

    public void RemoveWordGroupIndexesComp() {
        RemoveComponent(GameStateCComponentsLookup.WordGroupIndexesComp);
    }

    public WordGroupReward wordGroupReward { get { return (WordGroupReward)GetComponent(GameStateCComponentsLookup.WordGroupReward); } }

    public bool hasWordGroupReward { get { return HasComponent(GameStateCComponentsLookup.WordGroupReward); } }

    /// <summary>
    /// Same Add rule: throws if WordGroupReward is already present.
    /// </summary>
    public void AddWordGroupReward(System.Guid newGuid) {
        var index = GameStateCComponentsLookup.WordGroupReward;
        var component = (WordGroupReward)CreateComponent(index, typeof(WordGroupReward));
        component.Guid = newGuid;
        AddComponent(index, component);
    }

    public void ReplaceWordGroupReward(System.Guid newGuid) {
        var index = GameStateCComponentsLookup.WordGroupReward;
        var component = (WordGroupReward)CreateComponent(index, typeof(WordGroupReward));
        component.Guid = newGuid;
        // Replaces with a fresh component holding newGuid, so replacing with an equal Guid still
        // counts as a change.
        ReplaceComponent(index, component);
    }

    public void RemoveWordGroupReward() {
        RemoveComponent(GameStateCComponentsLookup.WordGroupReward);
    }

    public WordsCompleteComp wordsCompleteComp { get { return (WordsCompleteComp)GetComponent(GameStateCComponentsLookup.WordsCompleteComp); } }

    public bool hasWordsCompleteComp { get { return HasComponent(GameStateCComponentsLookup.WordsCompleteComp); } }

    public void AddWordsCompleteComp(int newValue) {
        var index = GameStateCComponentsLookup.WordsCompleteComp;
        var component = (WordsCompleteComp)CreateComponent(index, typeof(WordsCompleteComp));
        // Value may be any int, zero and negatives included; nothing here checks range.
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceWordsCompleteComp(int newValue) {
        var index = GameStateCComponentsLookup.WordsCompleteComp;
        var component = (WordsCompleteComp)CreateComponent(index, typeof(WordsCompleteComp));
        component.Value = newValue;
        // Suits counters: it works whether or not WordsCompleteComp has been added yet.
        ReplaceComponent(index, component);
    }

    public void RemoveWordsCompleteComp() {
        // Throws when WordsCompleteComp is absent; check hasWordsCompleteComp first.
        RemoveComponent(GameStateCComponentsLookup.WordsCompleteComp);
    }
}
