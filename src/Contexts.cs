//------------------------------------------------------------------------------
//     This code was automatically generated.
//     
//     Changes to this file may cause incorrect behavior and will be lost if
//     the code is regenerated.
//------------------------------------------------------------------------------
public partial class Contexts : Entitas.IContexts {

    /// <summary>
    /// Created on first read; the setter can replace the shared set.
    /// </summary>
    public static Contexts sharedInstance {
        get {
            if (_sharedInstance == null) {
                _sharedInstance = new Contexts();
            }

            return _sharedInstance;
        }
        set { _sharedInstance = value; }
    }

    static Contexts _sharedInstance;

    public GameCContext gameC { get; }
    public GameStateCContext gameStateC { get; }
    public InputCContext inputC { get; }
    public SettingsCContext settingsC { get; }

    /// <summary>
    /// Returns a new array on every call.
    /// </summary>
    public Entitas.IContext[] allContexts { get { return new Entitas.IContext [] { gameC, gameStateC, inputC, settingsC }; } }

    public Contexts() {
        gameC = new GameCContext();
        gameStateC = new GameStateCContext();
        inputC = new InputCContext();
        settingsC = new SettingsCContext();

        // The id index exists from construction, so GetEntityWithId works for the first entity.
        InitializeEntityIndices();
    }

    public void Reset() {
        var contexts = allContexts;
        for (int i = 0; i < contexts.Length; i++) {
            contexts[i].Reset();
        }
    }

    public const string Id = "Id";

    public void InitializeEntityIndices() {
        // Keys entities that have an Id by its value. When a component is passed, the key is read
        // from that component, otherwise from the entity's current id, so the key of a component
        // being removed or replaced can still be found.
        gameC.AddEntityIndex(new Entitas.PrimaryEntityIndex<GameCEntity, int>(
            Id,
            gameC.GetGroup(GameCMatcher.Id),
            (e, c) => c != null ? ((IdComponent)c).Value : e.id.Value));
    }
}

public static class ContextsExtensions {

    public static GameCEntity GetEntityWithId(this GameCContext context, int Value) {
        // Looks up the index registered under Contexts.Id, cast back to its key type.
        return ((Entitas.PrimaryEntityIndex<GameCEntity, int>)context.GetEntityIndex(Contexts.Id)).GetEntity(Value);
    }
}
