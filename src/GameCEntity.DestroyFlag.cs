public sealed partial class GameCEntity {

    /// <summary>
    /// Static, so every flagged entity points at this same object.
    /// </summary>
    static readonly DestroyFlag destroyFlagComponent = new DestroyFlag();

    public bool isDestroyFlag {
        get { return HasComponent(GameCComponentsLookup.DestroyFlag); }
        set {
            // Guards against Entitas throwing on a repeated add, or on removing a flag that is not
            // set.
            if (value != isDestroyFlag) {
                if (value) {
                    AddComponent(GameCComponentsLookup.DestroyFlag, destroyFlagComponent);
                } else {
                    RemoveComponent(GameCComponentsLookup.DestroyFlag);
                }
            }
        }
    }
}
