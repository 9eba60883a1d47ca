public sealed partial class GameCEntity {

    /// <summary>
    /// Throws when absent. Gives access to InitSeconds, SecondsLeft and Callback.
    /// </summary>
    public TimerComp timerComp { get { return (TimerComp)GetComponent(GameCComponentsLookup.TimerComp); } }

    public bool hasTimerComp { get { return HasComponent(GameCComponentsLookup.TimerComp); } }

    /// <summary>
    /// All three fields are assigned, so no value from a pooled instance survives. Callback may be
    /// null, since nothing here checks it.
    /// </summary>
    public void AddTimerComp(float newInitSeconds, float newSecondsLeft, System.Action newCallback) {
        var index = GameCComponentsLookup.TimerComp;
        var component = CreateComponent<TimerComp>(index);
        component.InitSeconds = newInitSeconds;
        component.SecondsLeft = newSecondsLeft;
        component.Callback = newCallback;
        AddComponent(index, component);
    }

    /// <summary>
    /// Installs a whole new component. The old Callback is not invoked by this call, and all three
    /// values must be supplied again.
    /// </summary>
    public void ReplaceTimerComp(float newInitSeconds, float newSecondsLeft, System.Action newCallback) {
        var index = GameCComponentsLookup.TimerComp;
        var component = CreateComponent<TimerComp>(index);
        component.InitSeconds = newInitSeconds;
        component.SecondsLeft = newSecondsLeft;
        component.Callback = newCallback;
        ReplaceComponent(index, component);
    }

    public void RemoveTimerComp() {
        RemoveComponent(GameCComponentsLookup.TimerComp);
    }
}
