public sealed partial class GameCEntity {

    public PosLocalComp posLocalComp { get { return (PosLocalComp)GetComponent(GameCComponentsLookup.PosLocalComp); } }

    public bool hasPosLocalComp { get { return HasComponent(GameCComponentsLookup.PosLocalComp); } }

    /// <summary>
    /// Vector3 is a struct, so the component keeps its own copy, and later changes to the caller's
    /// variable do not reach it.
    /// </summary>
    public void AddPosLocalComp(UnityEngine.Vector3 newValue) {
        var index = GameCComponentsLookup.PosLocalComp;
        var component = CreateComponent<PosLocalComp>(index);
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// A changed vector must go through here to count as a replacement. Editing posLocalComp.Value
    /// in place raises no Entitas event.
    /// </summary>
    public void ReplacePosLocalComp(UnityEngine.Vector3 newValue) {
        var index = GameCComponentsLookup.PosLocalComp;
        var component = CreateComponent<PosLocalComp>(index);
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemovePosLocalComp() {
        RemoveComponent(GameCComponentsLookup.PosLocalComp);
    }
}
