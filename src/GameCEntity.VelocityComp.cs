public sealed partial class GameCEntity {

    /// <summary>
    /// Throws when absent. Reading Value yields a copy of the stored Vector3.
    /// </summary>
    public VelocityComp velocityComp { get { return (VelocityComp)GetComponent(GameCComponentsLookup.VelocityComp); } }

    public bool hasVelocityComp { get { return HasComponent(GameCComponentsLookup.VelocityComp); } }

    /// <summary>
    /// The vector is copied into the component. Throws if a velocity already exists.
    /// </summary>
    public void AddVelocityComp(UnityEngine.Vector3 newValue) {
        var index = GameCComponentsLookup.VelocityComp;
        var component = CreateComponent<VelocityComp>(index);
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Adds or replaces the component, so it suits repeated updates without first checking
    /// hasVelocityComp.
    /// </summary>
    public void ReplaceVelocityComp(UnityEngine.Vector3 newValue) {
        var index = GameCComponentsLookup.VelocityComp;
        var component = CreateComponent<VelocityComp>(index);
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveVelocityComp() {
        RemoveComponent(GameCComponentsLookup.VelocityComp);
    }
}
