public sealed partial class GameCEntity {

    /// <summary>
    /// One instance is shared by every entity, because the flag is marked by presence alone.
    /// </summary>
    static readonly CollisionAdder collisionAdderComponent = new CollisionAdder();

    public bool isCollisionAdder {
        get { return HasComponent(GameCComponentsLookup.CollisionAdder); }
        set {
            // Skips redundant calls, because adding a component that is already present or
            // removing an absent one throws in Entitas.
            if (value != isCollisionAdder) {
                if (value) {
                    AddComponent(GameCComponentsLookup.CollisionAdder, collisionAdderComponent);
                } else {
                    RemoveComponent(GameCComponentsLookup.CollisionAdder);
                }
            }
        }
    }
}
