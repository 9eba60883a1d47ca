public sealed partial class GameCEntity {

    /// <summary>
    /// Shared across all entities, so any state set on it would be seen by every entity carrying
    /// the flag.
    /// </summary>
    static readonly CreateViewFlag createViewFlagComponent = new CreateViewFlag();

    public bool isCreateViewFlag {
        get { return HasComponent(GameCComponentsLookup.CreateViewFlag); }
        set {
            // Setting the flag to its current state does nothing, which avoids Entitas exceptions
            // on a double add or remove.
            if (value != isCreateViewFlag) {
                if (value) {
                    AddComponent(GameCComponentsLookup.CreateViewFlag, createViewFlagComponent);
                } else {
                    RemoveComponent(GameCComponentsLookup.CreateViewFlag);
                }
            }
        }
    }
}
