public sealed partial class GameCEntity {

    public LinkExistingViewComp linkExistingViewComp { get { return (LinkExistingViewComp)GetComponent(GameCComponentsLookup.LinkExistingViewComp); } }

    public bool hasLinkExistingViewComp { get { return HasComponent(GameCComponentsLookup.LinkExistingViewComp); } }

    /// <summary>
    /// Keeps a reference to the GameObject. A null or destroyed GameObject is stored without any
    /// check.
    /// </summary>
    public void AddLinkExistingViewComp(UnityEngine.GameObject newValue) {
        var index = GameCComponentsLookup.LinkExistingViewComp;
        var component = CreateComponent<LinkExistingViewComp>(index);
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Only the reference is swapped. The previous GameObject is not touched or destroyed by this
    /// call.
    /// </summary>
    public void ReplaceLinkExistingViewComp(UnityEngine.GameObject newValue) {
        var index = GameCComponentsLookup.LinkExistingViewComp;
        var component = CreateComponent<LinkExistingViewComp>(index);
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Drops the link only. The GameObject itself is not destroyed here.
    /// </summary>
    public void RemoveLinkExistingViewComp() {
        RemoveComponent(GameCComponentsLookup.LinkExistingViewComp);
    }
}
