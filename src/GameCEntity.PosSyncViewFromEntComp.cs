public sealed partial class GameCEntity {

    /// <summary>
    /// One static instance, attached by reference to each entity that sets the flag.
    /// </summary>
    static readonly PosSyncViewFromEntComp posSyncViewFromEntCompComponent = new PosSyncViewFromEntComp();

    public bool isPosSyncViewFromEntComp {
        get { return HasComponent(GameCComponentsLookup.PosSyncViewFromEntComp); }
        set {
            // Does nothing when the value matches the current state. Otherwise it adds or removes
            // the flag at PosSyncViewFromEntComp.
            if (value != isPosSyncViewFromEntComp) {
                if (value) {
                    AddComponent(GameCComponentsLookup.PosSyncViewFromEntComp, posSyncViewFromEntCompComponent);
                } else {
                    RemoveComponent(GameCComponentsLookup.PosSyncViewFromEntComp);
                }
            }
        }
    }
}
