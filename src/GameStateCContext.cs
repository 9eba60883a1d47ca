/// <summary>
/// Holds GameStateC entities and treats each component as a context-wide singleton: the component
/// lives on one holder entity found through a single-entity group. Flag components are toggled with
/// is-properties that create or destroy that holder, while data components get Set, Replace and
/// Remove calls that create, update or destroy it. Every accessor looks the holder up again through
/// GetGroup with a matcher from GameStateCMatcher, so nothing is cached here beyond what the
/// library's groups hold.
/// </summary>
public sealed class GameStateCContext : Entitas.Context<GameStateCEntity> {

    /// <summary>
    /// Passes the component count, a starting creation index of 0, names and types for debugging
    /// and error messages, and a factory that gives each entity a SafeAERC for tracking who retains
    /// it.
    /// </summary>
    public GameStateCContext()
        : base(
            GameStateCComponentsLookup.TotalComponents,
            0,
            new Entitas.ContextInfo(
                "GameStateC",
                GameStateCComponentsLookup.componentNames,
                GameStateCComponentsLookup.componentTypes
            ),
            (entity) => new Entitas.SafeAERC(entity)
        ) {
    }

    /// <summary>
    /// GetSingleEntity yields null when no entity carries AddingWordComp and throws when two or
    /// more do, for example after setting isAddingWordComp directly on a second entity.
    /// </summary>
    public GameStateCEntity addingWordCompEntity { get { return GetGroup(GameStateCMatcher.AddingWordComp).GetSingleEntity(); } }
    public bool isAddingWordComp {
        get { return addingWordCompEntity != null; }
        set {
            var entity = addingWordCompEntity;
            // Acts only when the requested state differs: setting true twice creates one entity,
            // and setting false with no holder does nothing.
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().isAddingWordComp = true;
                } else {
                    // Destroys the whole holder entity, so any other component added to it goes
                    // too.
                    entity.Destroy();
                }
            }
        }
    }

    public GameStateCEntity addingWordGroupCompEntity { get { return GetGroup(GameStateCMatcher.AddingWordGroupComp).GetSingleEntity(); } }
    public bool isAddingWordGroupComp {
        get { return addingWordGroupCompEntity != null; }
        set {
            var entity = addingWordGroupCompEntity;
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().isAddingWordGroupComp = true;
                } else {
                    entity.Destroy();
                }
            }
        }
    }

    public GameStateCEntity charRectCompEntity { get { return GetGroup(GameStateCMatcher.CharRectComp).GetSingleEntity(); } }
    /// <summary>
    /// Dereferences the holder, so reading this with no CharRectComp holder throws a
    /// NullReferenceException; check hasCharRectComp first.
    /// </summary>
    public CharRectComp charRectComp { get { return charRectCompEntity.charRectComp; } }
    public bool hasCharRectComp { get { return charRectCompEntity != null; } }

    public GameStateCEntity SetCharRectComp(UnityEngine.Vector2 newBottomLeft, UnityEngine.Vector2 newTopRight) {
        // Keeps the one-per-context rule: a second Set throws instead of creating a duplicate
        // holder, which would make every later GetSingleEntity lookup throw.
        if (hasCharRectComp) {
            throw new Entitas.EntitasException("Could not set CharRectComp!\n" + this + " already has an entity with CharRectComp!",
                "You should check if the context already has a charRectCompEntity before setting it or use context.ReplaceCharRectComp().");
        }
        // Creates a fresh entity to hold this component; it is returned so callers can attach more
        // to it.
        var entity = CreateEntity();
        entity.AddCharRectComp(newBottomLeft, newTopRight);
        return entity;
    }

    /// <summary>
    /// Upserts: with no holder it falls through to SetCharRectComp, otherwise it replaces the
    /// component on the existing holder, keeping that entity.
    /// </summary>
    public void ReplaceCharRectComp(UnityEngine.Vector2 newBottomLeft, UnityEngine.Vector2 newTopRight) {
        var entity = charRectCompEntity;
        if (entity == null) {
            entity = SetCharRectComp(newBottomLeft, newTopRight);
        } else {
            entity.ReplaceCharRectComp(newBottomLeft, newTopRight);
        }
    }

    public void RemoveCharRectComp() {
        // Destroys the holder, not just the component; with no holder, charRectCompEntity is null
        // and this call throws.
        charRectCompEntity.Destroy();
    }

    public GameStateCEntity endingGameSceneCompEntity { get { return GetGroup(GameStateCMatcher.EndingGameSceneComp).GetSingleEntity(); } }
    public bool isEndingGameSceneComp {
        get { return endingGameSceneCompEntity != null; }
        set {
            var entity = endingGameSceneCompEntity;
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().isEndingGameSceneComp = true;
                } else {
                    entity.Destroy();
                }
            }
        }
    }

    /// <summary>
    /// Toggled like the other flags; each read costs a group lookup.
    /// </summary>
    public GameStateCEntity iAP_NoAdsEntity { get { return GetGroup(GameStateCMatcher.IAP_NoAds).GetSingleEntity(); } }
    public bool isIAP_NoAds {
        get { return iAP_NoAdsEntity != null; }
        set {
            var entity = iAP_NoAdsEntity;
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().isIAP_NoAds = true;
                } else {
                    entity.Destroy();
                }
            }
        }
    }

    public GameStateCEntity nextCharEntity { get { return GetGroup(GameStateCMatcher.NextChar).GetSingleEntity(); } }
    /// <summary>
    /// Same null rule as charRectComp: read only after hasNextChar is true.
    /// </summary>
    public NextChar nextChar { get { return nextCharEntity.nextChar; } }
    public bool hasNextChar { get { return nextCharEntity != null; } }

    /// <summary>
    /// For example, SetNextChar(3) on a context without NextChar creates one entity whose
    /// NextChar.Index is 3; a second call throws.
    /// </summary>
    public GameStateCEntity SetNextChar(int newIndex) {
        if (hasNextChar) {
            throw new Entitas.EntitasException("Could not set NextChar!\n" + this + " already has an entity with NextChar!",
                "You should check if the context already has a nextCharEntity before setting it or use context.ReplaceNextChar().");
        }
        var entity = CreateEntity();
        entity.AddNextChar(newIndex);
        return entity;
    }

    /// <summary>
    /// Use this rather than SetNextChar when the holder may already exist; ReplaceNextChar(4) after
    /// the example above sets Index to 4 on the same entity.
    /// </summary>
    public void ReplaceNextChar(int newIndex) {
        var entity = nextCharEntity;
        if (entity == null) {
            entity = SetNextChar(newIndex);
        } else {
            entity.ReplaceNextChar(newIndex);
        }
    }

    /// <summary>
    /// Requires hasNextChar to be true.
    /// </summary>
    public void RemoveNextChar() {
        nextCharEntity.Destroy();
    }

    public GameStateCEntity removingWordCompEntity { get { return GetGroup(GameStateCMatcher.RemovingWordComp).GetSingleEntity(); } }
    /// <summary>
    /// Same toggle pattern as isAddingWordComp: a holder entity exists exactly while this reads
    /// true.
    /// </summary>
    public bool isRemovingWordComp {
        get { return removingWordCompEntity != null; }
        set {
            var entity = removingWordCompEntity;
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().isRemovingWordComp = true;
                } else {
                    entity.Destroy();
                }
            }
        }
    }

    public GameStateCEntity wordGroupCompEntity { get { return GetGroup(GameStateCMatcher.WordGroupComp).GetSingleEntity(); } }
    public WordGroupComp wordGroupComp { get { return wordGroupCompEntity.wordGroupComp; } }
    public bool hasWordGroupComp { get { return wordGroupCompEntity != null; } }

    /// <summary>
    /// Name and Guid live together in one component, so changing one value still means passing
    /// both.
    /// </summary>
    public GameStateCEntity SetWordGroupComp(string newName, System.Guid newGuid) {
        if (hasWordGroupComp) {
            throw new Entitas.EntitasException("Could not set WordGroupComp!\n" + this + " already has an entity with WordGroupComp!",
                "You should check if the context already has a wordGroupCompEntity before setting it or use context.ReplaceWordGroupComp().");
        }
        var entity = CreateEntity();
        entity.AddWordGroupComp(newName, newGuid);
        return entity;
    }

    /// <summary>
    /// Both arguments overwrite the stored values; pass the current Name to change only the Guid.
    /// </summary>
    public void ReplaceWordGroupComp(string newName, System.Guid newGuid) {
        var entity = wordGroupCompEntity;
        if (entity == null) {
            entity = SetWordGroupComp(newName, newGuid);
        } else {
            entity.ReplaceWordGroupComp(newName, newGuid);
        }
    }

    public void RemoveWordGroupComp() {
        wordGroupCompEntity.Destroy();
    }

    public GameStateCEntity wordGroupIndexesCompEntity { get { return GetGroup(GameStateCMatcher.WordGroupIndexesComp).GetSingleEntity(); } }
    public WordGroupIndexesComp wordGroupIndexesComp { get { return wordGroupIndexesCompEntity.wordGroupIndexesComp; } }
    public bool hasWordGroupIndexesComp { get { return wordGroupIndexesCompEntity != null; } }

    /// <summary>
    /// Stores Indexes as given; an empty or null array still makes hasWordGroupIndexesComp true.
    /// </summary>
    public GameStateCEntity SetWordGroupIndexesComp(int[] newIndexes) {
        if (hasWordGroupIndexesComp) {
            throw new Entitas.EntitasException("Could not set WordGroupIndexesComp!\n" + this + " already has an entity with WordGroupIndexesComp!",
                "You should check if the context already has a wordGroupIndexesCompEntity before setting it or use context.ReplaceWordGroupIndexesComp().");
        }
        var entity = CreateEntity();
        entity.AddWordGroupIndexesComp(newIndexes);
        return entity;
    }

    public void ReplaceWordGroupIndexesComp(int[] newIndexes) {
        var entity = wordGroupIndexesCompEntity;
        if (entity == null) {
            entity = SetWordGroupIndexesComp(newIndexes);
        } else {
            entity.ReplaceWordGroupIndexesComp(newIndexes);
        }
    }

    public void RemoveWordGroupIndexesComp() {
        wordGroupIndexesCompEntity.Destroy();
    }

    public GameStateCEntity wordGroupRewardEntity { get { return GetGroup(GameStateCMatcher.WordGroupReward).GetSingleEntity(); } }
    public WordGroupReward wordGroupReward { get { return wordGroupRewardEntity.wordGroupReward; } }
    public bool hasWordGroupReward { get { return wordGroupRewardEntity != null; } }

    /// <summary>
    /// Holds only a Guid; like the other Set calls it throws if a holder already exists.
    /// </summary>
    public GameStateCEntity SetWordGroupReward(System.Guid newGuid) {
        if (hasWordGroupReward) {
            throw new Entitas.EntitasException("Could not set WordGroupReward!\n" + this + " already has an entity with WordGroupReward!",
                "You should check if the context already has a wordGroupRewardEntity before setting it or use context.ReplaceWordGroupReward().");
        }
        var entity = CreateEntity();
        entity.AddWordGroupReward(newGuid);
        return entity;
    }

    public void ReplaceWordGroupReward(System.Guid newGuid) {
        var entity = wordGroupRewardEntity;
        if (entity == null) {
            entity = SetWordGroupReward(newGuid);
        } else {
            entity.ReplaceWordGroupReward(newGuid);
        }
    }

    public void RemoveWordGroupReward() {
        wordGroupRewardEntity.Destroy();
    }

    public GameStateCEntity wordsCompleteCompEntity { get { return GetGroup(GameStateCMatcher.WordsCompleteComp).GetSingleEntity(); } }
    public WordsCompleteComp wordsCompleteComp { get { return wordsCompleteCompEntity.wordsCompleteComp; } }
    public bool hasWordsCompleteComp { get { return wordsCompleteCompEntity != null; } }

    /// <summary>
    /// Value is stored unchecked, so zero or negative counts are accepted.
    /// </summary>
    public GameStateCEntity SetWordsCompleteComp(int newValue) {
        if (hasWordsCompleteComp) {
            throw new Entitas.EntitasException("Could not set WordsCompleteComp!\n" + this + " already has an entity with WordsCompleteComp!",
                "You should check if the context already has a wordsCompleteCompEntity before setting it or use context.ReplaceWordsCompleteComp().");
        }
        var entity = CreateEntity();
        entity.AddWordsCompleteComp(newValue);
        return entity;
    }

    /// <summary>
    /// For example, ReplaceWordsCompleteComp(5) creates a holder with Value 5 if none exists,
    /// otherwise sets the existing Value to 5.
    /// </summary>
    public void ReplaceWordsCompleteComp(int newValue) {
        var entity = wordsCompleteCompEntity;
        if (entity == null) {
            entity = SetWordsCompleteComp(newValue);
        } else {
            entity.ReplaceWordsCompleteComp(newValue);
        }
    }

    /// <summary>
    /// Like the other Remove calls, this throws when no holder exists.
    /// </summary>
    public void RemoveWordsCompleteComp() {
        wordsCompleteCompEntity.Destroy();
    }
}
