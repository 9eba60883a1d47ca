public sealed partial class GameCEntity {

    /// <summary>
    /// One shared flag object. Presence at the InputInteractComp index is the only state.
    /// </summary>
    static readonly InputInteractComp inputInteractCompComponent = new InputInteractComp();

    public bool isInputInteractComp {
        get { return HasComponent(GameCComponentsLookup.InputInteractComp); }
        set {
            // Compares against the current state first, so Add and Remove run only on a real
            // change.
            if (value != isInputInteractComp) {
                if (value) {
                    AddComponent(GameCComponentsLookup.InputInteractComp, inputInteractCompComponent);
                } else {
                    RemoveComponent(GameCComponentsLookup.InputInteractComp);
                }
            }
        }
    }
}
