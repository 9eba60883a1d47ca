public sealed partial class GameCEntity {

    /// <summary>
    /// A single static instance is reused by every entity that sets isCurrentComp.
    /// </summary>
    static readonly CurrentComp currentCompComponent = new CurrentComp();

    public bool isCurrentComp {
        get { return HasComponent(GameCComponentsLookup.CurrentComp); }
        set {
            // Setting true twice, or false on an entity without the flag, is a no-op instead of a
            // throw.
            if (value != isCurrentComp) {
                if (value) {
                    AddComponent(GameCComponentsLookup.CurrentComp, currentCompComponent);
                } else {
                    RemoveComponent(GameCComponentsLookup.CurrentComp);
                }
            }
        }
    }
}
