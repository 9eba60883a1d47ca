/// <summary>
/// Gives each GameC component a fixed integer index from 0 to 42, in alphabetical order of name,
/// and keeps two arrays, componentNames and componentTypes, whose positions line up with those
/// indices. Entities and matchers refer to components by these numbers, so the constant, the name
/// at that position and the type at that position must describe the same component. TotalComponents
/// equals the number of indices and the length of both arrays.
/// </summary>
public static class GameCComponentsLookup {

    /// <summary>
    /// GameCMatcher passes this constant to AllOf, so changing its value changes which slot the
    /// CameraTargetComp matcher tests.
    /// </summary>
    public const int CameraTargetComp = 0;
    public const int CharComp = 1;
    public const int CloneProtoNameComp = 2;
    public const int CloneSystemsHolderComp = 3;
    public const int CollisionAdder = 4;
    public const int CreateViewComp = 5;
    public const int CreateViewFlag = 6;
    public const int CurrentComp = 7;
    public const int DamageComp = 8;
    public const int DestroyFlag = 9;
    public const int HealComp = 10;
    public const int HealthComp = 11;
    /// <summary>
    /// The index is named Id, but position 12 of componentTypes holds IdComponent; code that looks
    /// up by name uses Id.
    /// </summary>
    public const int Id = 12;
    public const int InputInteractComp = 13;
    public const int InteractTargetComp = 14;
    public const int InvincibleComp = 15;
    public const int LifetimeComp = 16;
    public const int LinkExistingViewComp = 17;
    public const int OnCollisionComp = 18;
    public const int OnDamageReceiveActions = 19;
    public const int OnDestroyComp = 20;
    public const int OnInteractComp = 21;
    public const int OnPostStartViewComp = 22;
    public const int OnPreAwakeViewComp = 23;
    public const int OnUpdateInteractTargetComp = 24;
    public const int OwnerComp = 25;
    public const int PlayerComp = 26;
    public const int PositionComp = 27;
    public const int PosLocalComp = 28;
    public const int PosSyncEntFromViewComp = 29;
    public const int PosSyncViewFromEntComp = 30;
    /// <summary>
    /// Named PostClone, while position 31 of componentTypes holds PostCloneComponent, so index name
    /// and type name differ here.
    /// </summary>
    public const int PostClone = 31;
    public const int ReleaseViewBehaviourComp = 32;
    public const int ReleaseViewFlag = 33;
    public const int RigidBody2DComp = 34;
    public const int SetViewParentComp = 35;
    public const int TickComp = 36;
    public const int TimerComp = 37;
    public const int VelocityComp = 38;
    public const int ViewComp = 39;
    public const int ViewParentComp = 40;
    public const int WordComp = 41;
    /// <summary>
    /// The last index. Adding a component needs a new constant, a name and a type at the same
    /// position in both arrays, and a larger TotalComponents.
    /// </summary>
    public const int WordsGroup = 42;

    /// <summary>
    /// Highest index plus one (42 + 1 = 43), which is also the length of componentNames and
    /// componentTypes.
    /// </summary>
    public const int TotalComponents = 43;

    /// <summary>
    /// Parallel to the constants: componentNames[9] is "DestroyFlag" because DestroyFlag is 9.
    /// GameCMatcher gives this array to every cached matcher so that their text shows names instead
    /// of bare indices.
    /// </summary>
    public static readonly string[] componentNames = {
        "CameraTargetComp",
        "CharComp",
        "CloneProtoNameComp",
        "CloneSystemsHolderComp",
        "CollisionAdder",
        "CreateViewComp",
        "CreateViewFlag",
        "CurrentComp",
        "DamageComp",
        "DestroyFlag",
        "HealComp",
        "HealthComp",
        "Id",
        "InputInteractComp",
        "InteractTargetComp",
        "InvincibleComp",
        "LifetimeComp",
        "LinkExistingViewComp",
        "OnCollisionComp",
        "OnDamageReceiveActions",
        "OnDestroyComp",
        "OnInteractComp",
        "OnPostStartViewComp",
        "OnPreAwakeViewComp",
        "OnUpdateInteractTargetComp",
        "OwnerComp",
        "PlayerComp",
        "PositionComp",
        "PosLocalComp",
        "PosSyncEntFromViewComp",
        "PosSyncViewFromEntComp",
        "PostClone",
        "ReleaseViewBehaviourComp",
        "ReleaseViewFlag",
        "RigidBody2DComp",
        "SetViewParentComp",
        "TickComp",
        "TimerComp",
        "VelocityComp",
        "ViewComp",
        "ViewParentComp",
        "WordComp",
        "WordsGroup"
    };

    /// <summary>
    /// Same order as componentNames, so componentTypes[12] is IdComponent for index Id; an entry
    /// out of order would pair an index with the wrong type.
    /// </summary>
    public static readonly System.Type[] componentTypes = {
        typeof(CameraTargetComp),
        typeof(CharComp),
        typeof(CloneProtoNameComp),
        typeof(CloneSystemsHolderComp),
        typeof(CollisionAdder),
        typeof(CreateViewComp),
        typeof(CreateViewFlag),
        typeof(CurrentComp),
        typeof(DamageComp),
        typeof(DestroyFlag),
        typeof(HealComp),
        typeof(HealthComp),
        typeof(IdComponent),
        typeof(InputInteractComp),
        typeof(InteractTargetComp),
        typeof(InvincibleComp),
        typeof(LifetimeComp),
        typeof(LinkExistingViewComp),
        typeof(OnCollisionComp),
        typeof(OnDamageReceiveActions),
        typeof(OnDestroyComp),
        typeof(OnInteractComp),
        typeof(OnPostStartViewComp),
        typeof(OnPreAwakeViewComp),
        typeof(OnUpdateInteractTargetComp),
        typeof(OwnerComp),
        typeof(PlayerComp),
        typeof(PositionComp),
        typeof(PosLocalComp),
        typeof(PosSyncEntFromViewComp),
        typeof(PosSyncViewFromEntComp),
        typeof(PostCloneComponent),
        typeof(ReleaseViewBehaviourComp),
        typeof(ReleaseViewFlag),
        typeof(RigidBody2DComp),
        typeof(SetViewParentComp),
        typeof(TickComp),
        typeof(TimerComp),
        typeof(VelocityComp),
        typeof(ViewComp),
        typeof(ViewParentComp),
        typeof(WordComp),
        typeof(WordsGroup)
    };
}
