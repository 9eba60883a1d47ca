public sealed partial class GameCEntity {

    /// <summary>
    /// The accessor is named postClone and the index PostClone, while the type is
    /// PostCloneComponent.
    /// </summary>
    public PostCloneComponent postClone { get { return (PostCloneComponent)GetComponent(GameCComponentsLookup.PostClone); } }

    public bool hasPostClone { get { return HasComponent(GameCComponentsLookup.PostClone); } }

    /// <summary>
    /// Stores a reference to the given GameCContext. The context is neither copied nor checked for
    /// null.
    /// </summary>
    public void AddPostClone(GameCContext newContext) {
        var index = GameCComponentsLookup.PostClone;
        var component = CreateComponent<PostCloneComponent>(index);
        component.Context = newContext;
        AddComponent(index, component);
    }

    /// <summary>
    /// Adds the component if it is missing. Otherwise it swaps in a component pointing at the new
    /// context.
    /// </summary>
    public void ReplacePostClone(GameCContext newContext) {
        var index = GameCComponentsLookup.PostClone;
        var component = CreateComponent<PostCloneComponent>(index);
        component.Context = newContext;
        ReplaceComponent(index, component);
    }

    public void RemovePostClone() {
        RemoveComponent(GameCComponentsLookup.PostClone);
    }
}
