public sealed partial class GameCEntity {

    /// <summary>
    /// Casts the stored component and throws when hasCreateViewComp is false.
    /// </summary>
    public CreateViewComp createViewComp { get { return (CreateViewComp)GetComponent(GameCComponentsLookup.CreateViewComp); } }

    public bool hasCreateViewComp { get { return HasComponent(GameCComponentsLookup.CreateViewComp); } }

    /// <summary>
    /// Behaviour is kept by reference. A null argument is stored as it is, since nothing here
    /// checks it.
    /// </summary>
    public void AddCreateViewComp(Custom.Sources.IInstantiate newBehaviour) {
        var index = GameCComponentsLookup.CreateViewComp;
        var component = CreateComponent<CreateViewComp>(index);
        component.Behaviour = newBehaviour;
        AddComponent(index, component);
    }

    /// <summary>
    /// Use this when the component may already exist. AddCreateViewComp would throw in that case,
    /// while this call adds or swaps.
    /// </summary>
    public void ReplaceCreateViewComp(Custom.Sources.IInstantiate newBehaviour) {
        var index = GameCComponentsLookup.CreateViewComp;
        var component = CreateComponent<CreateViewComp>(index);
        component.Behaviour = newBehaviour;
        ReplaceComponent(index, component);
    }

    public void RemoveCreateViewComp() {
        RemoveComponent(GameCComponentsLookup.CreateViewComp);
    }
}
