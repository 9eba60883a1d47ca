public sealed partial class GameCEntity {

    /// <summary>
    /// A single shared instance serves every entity that has isCameraTargetComp set.
    /// </summary>
    static readonly CameraTargetComp cameraTargetCompComponent = new CameraTargetComp();

    public bool isCameraTargetComp {
        get { return HasComponent(GameCComponentsLookup.CameraTargetComp); }
        set {
            // Returns early when nothing changes, since adding an existing component or removing a
            // missing one throws.
            if (value != isCameraTargetComp) {
                if (value) {
                    AddComponent(GameCComponentsLookup.CameraTargetComp, cameraTargetCompComponent);
                } else {
                    RemoveComponent(GameCComponentsLookup.CameraTargetComp);
                }
            }
        }
    }
}
