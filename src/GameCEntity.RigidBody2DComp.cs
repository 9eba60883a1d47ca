public sealed partial class GameCEntity {

    /// <summary>
    /// Throws if absent. Returns the wrapper whose Value is the stored Rigidbody2D reference.
    /// </summary>
    public RigidBody2DComp rigidBody2DComp { get { return (RigidBody2DComp)GetComponent(GameCComponentsLookup.RigidBody2DComp); } }

    public bool hasRigidBody2DComp { get { return HasComponent(GameCComponentsLookup.RigidBody2DComp); } }

    /// <summary>
    /// Holds a reference to the Unity Rigidbody2D. A null or destroyed body is stored without
    /// checks.
    /// </summary>
    public void AddRigidBody2DComp(UnityEngine.Rigidbody2D newValue) {
        var index = GameCComponentsLookup.RigidBody2DComp;
        var component = CreateComponent<RigidBody2DComp>(index);
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Swaps the stored reference. The previous Rigidbody2D is left as it was.
    /// </summary>
    public void ReplaceRigidBody2DComp(UnityEngine.Rigidbody2D newValue) {
        var index = GameCComponentsLookup.RigidBody2DComp;
        var component = CreateComponent<RigidBody2DComp>(index);
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveRigidBody2DComp() {
        RemoveComponent(GameCComponentsLookup.RigidBody2DComp);
    }
}
