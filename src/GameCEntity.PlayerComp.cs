public sealed partial class GameCEntity {

    /// <summary>
    /// The same instance serves every entity that sets isPlayerComp.
    /// </summary>
    static readonly PlayerComp playerCompComponent = new PlayerComp();

    public bool isPlayerComp {
        get { return HasComponent(GameCComponentsLookup.PlayerComp); }
        set {
            // Entitas throws on a duplicate add or a missing remove, so the current state is
            // compared first.
            if (value != isPlayerComp) {
                if (value) {
                    AddComponent(GameCComponentsLookup.PlayerComp, playerCompComponent);
                } else {
                    RemoveComponent(GameCComponentsLookup.PlayerComp);
                }
            }
        }
    }
}
