public sealed partial class GameCEntity {

    /// <summary>
    /// Throws when absent. GameObj is the stored UnityEngine.GameObject reference.
    /// </summary>
    public ViewComp viewComp { get { return (ViewComp)GetComponent(GameCComponentsLookup.ViewComp); } }

    public bool hasViewComp { get { return HasComponent(GameCComponentsLookup.ViewComp); } }

    /// <summary>
    /// Stores the reference as given, null included. Throws if a ViewComp is already attached.
    /// </summary>
    public void AddViewComp(UnityEngine.GameObject newGameObj) {
        var index = GameCComponentsLookup.ViewComp;
        var component = CreateComponent<ViewComp>(index);
        component.GameObj = newGameObj;
        AddComponent(index, component);
    }

    /// <summary>
    /// Only the reference changes. The previous GameObject is not destroyed here.
    /// </summary>
    public void ReplaceViewComp(UnityEngine.GameObject newGameObj) {
        var index = GameCComponentsLookup.ViewComp;
        var component = CreateComponent<ViewComp>(index);
        component.GameObj = newGameObj;
        ReplaceComponent(index, component);
    }

    public void RemoveViewComp() {
        RemoveComponent(GameCComponentsLookup.ViewComp);
    }
}
