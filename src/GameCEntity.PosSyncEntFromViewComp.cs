public sealed partial class GameCEntity {

    /// <summary>
    /// Shared static flag object. Only presence at its index matters.
    /// </summary>
    static readonly PosSyncEntFromViewComp posSyncEntFromViewCompComponent = new PosSyncEntFromViewComp();

    public bool isPosSyncEntFromViewComp {
        get { return HasComponent(GameCComponentsLookup.PosSyncEntFromViewComp); }
        set {
            // Avoids calling AddComponent on an entity that already carries the flag, or
            // RemoveComponent when it is clear, since both would throw.
            if (value != isPosSyncEntFromViewComp) {
                if (value) {
                    AddComponent(GameCComponentsLookup.PosSyncEntFromViewComp, posSyncEntFromViewCompComponent);
                } else {
                    RemoveComponent(GameCComponentsLookup.PosSyncEntFromViewComp);
                }
            }
        }
    }
}
