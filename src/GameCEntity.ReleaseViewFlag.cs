public sealed partial class GameCEntity {

    /// <summary>
    /// Static flag instance shared by all entities that set isReleaseViewFlag.
    /// </summary>
    static readonly ReleaseViewFlag releaseViewFlagComponent = new ReleaseViewFlag();

    public bool isReleaseViewFlag {
        get { return HasComponent(GameCComponentsLookup.ReleaseViewFlag); }
        set {
            // Only a real change reaches AddComponent or RemoveComponent, both of which throw on a
            // redundant call.
            if (value != isReleaseViewFlag) {
                if (value) {
                    AddComponent(GameCComponentsLookup.ReleaseViewFlag, releaseViewFlagComponent);
                } else {
                    RemoveComponent(GameCComponentsLookup.ReleaseViewFlag);
                }
            }
        }
    }
}
