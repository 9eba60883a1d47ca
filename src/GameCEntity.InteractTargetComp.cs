public sealed partial class GameCEntity {

    /// <summary>
    /// Throws when absent. Id holds an int, not a reference to another entity.
    /// </summary>
    public InteractTargetComp interactTargetComp { get { return (InteractTargetComp)GetComponent(GameCComponentsLookup.InteractTargetComp); } }

    public bool hasInteractTargetComp { get { return HasComponent(GameCComponentsLookup.InteractTargetComp); } }

    /// <summary>
    /// Stores the given int in Id. Nothing checks that an entity with that id exists.
    /// </summary>
    public void AddInteractTargetComp(int newId) {
        var index = GameCComponentsLookup.InteractTargetComp;
        var component = CreateComponent<InteractTargetComp>(index);
        component.Id = newId;
        AddComponent(index, component);
    }

    /// <summary>
    /// Adds the component if it is missing and replaces it otherwise, so this is the call to use
    /// for changing the target repeatedly.
    /// </summary>
    public void ReplaceInteractTargetComp(int newId) {
        var index = GameCComponentsLookup.InteractTargetComp;
        var component = CreateComponent<InteractTargetComp>(index);
        component.Id = newId;
        ReplaceComponent(index, component);
    }

    public void RemoveInteractTargetComp() {
        RemoveComponent(GameCComponentsLookup.InteractTargetComp);
    }
}
