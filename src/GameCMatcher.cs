/// <summary>
/// Provides one cached matcher per GameC component, each matching entities that hold that single
/// component, plus pass-through AllOf and AnyOf builders for combining components. Each property
/// reads its static backing field and, on the first read only, builds an AllOf matcher from the
/// index in GameCComponentsLookup, casts it to the concrete Matcher type to attach componentNames,
/// and stores it; later reads return that same instance. The only thing the properties share is the
/// componentNames array. The fields start null, so no matcher exists until its property is first
/// read.
/// </summary>
public sealed class GameCMatcher {

    /// <summary>
    /// Matches entities holding index 0. It is built on the first read and reused afterwards, so
    /// the null check succeeds only once.
    /// </summary>
    public static Entitas.IMatcher<GameCEntity> CameraTargetComp {
        get {
            // A null field means the matcher has not been built yet; once assigned, this branch is
            // skipped on every later read.
            if (_matcherCameraTargetComp == null) {
                // AllOf returns the IAllOfMatcher interface; the cast to the concrete Matcher type
                // is what exposes the settable componentNames.
                var matcher = (Entitas.Matcher<GameCEntity>)Entitas.Matcher<GameCEntity>.AllOf(GameCComponentsLookup.CameraTargetComp);
                // With the names attached, this matcher prints as CameraTargetComp rather than as
                // the bare index 0.
                matcher.componentNames = GameCComponentsLookup.componentNames;
                // The field is assigned only after the names are set, so the cached value already
                // carries them.
                _matcherCameraTargetComp = matcher;
            }

            return _matcherCameraTargetComp;
        }
    }

    /// <summary>
    /// Backing cache for CameraTargetComp; null until the getter first runs.
    /// </summary>
    static Entitas.IMatcher<GameCEntity> _matcherCameraTargetComp;

    /// <summary>
    /// AllOf(1): an entity matches only while it has CharComp in slot 1.
    /// </summary>
    public static Entitas.IMatcher<GameCEntity> CharComp {
        get {
            if (_matcherCharComp == null) {
                var matcher = (Entitas.Matcher<GameCEntity>)Entitas.Matcher<GameCEntity>.AllOf(GameCComponentsLookup.CharComp);
                matcher.componentNames = GameCComponentsLookup.componentNames;
                _matcherCharComp = matcher;
            }

            return _matcherCharComp;
        }
    }

    static Entitas.IMatcher<GameCEntity> _matcherCharComp;

    /// <summary>
    /// Single-index matcher on 2; it goes through the same build, name and cache steps as
    /// CameraTargetComp.
    /// </summary>
    public static Entitas.IMatcher<GameCEntity> CloneProtoNameComp {
        get {
            if (_matcherCloneProtoNameComp == null) {
                var matcher = (Entitas.Matcher<GameCEntity>)Entitas.Matcher<GameCEntity>.AllOf(GameCComponentsLookup.CloneProtoNameComp);
                matcher.componentNames = GameCComponentsLookup.componentNames;
                _matcherCloneProtoNameComp = matcher;
            }

            return _matcherCloneProtoNameComp;
        }
    }

    static Entitas.IMatcher<GameCEntity> _matcherCloneProtoNameComp;

    /// <summary>
    /// Index 3. Reading the property twice returns the identical object, because the second read
    /// finds the field already set.
    /// </summary>
    public static Entitas.IMatcher<GameCEntity> CloneSystemsHolderComp {
        get {
            if (_matcherCloneSystemsHolderComp == null) {
                var matcher = (Entitas.Matcher<GameCEntity>)Entitas.Matcher<GameCEntity>.AllOf(GameCComponentsLookup.CloneSystemsHolderComp);
                matcher.componentNames = GameCComponentsLookup.componentNames;
                _matcherCloneSystemsHolderComp = matcher;
            }

            return _matcherCloneSystemsHolderComp;
        }
    }

    static Entitas.IMatcher<GameCEntity> _matcherCloneSystemsHolderComp;

    /// <summary>
    /// Index 4. The name has no Comp suffix, but the lookup constant and componentNames[4] still
    /// line up.
    /// </summary>
    public static Entitas.IMatcher<GameCEntity> CollisionAdder {
        get {
            if (_matcherCollisionAdder == null) {
                var matcher = (Entitas.Matcher<GameCEntity>)Entitas.Matcher<GameCEntity>.AllOf(GameCComponentsLookup.CollisionAdder);
                matcher.componentNames = GameCComponentsLookup.componentNames;
                _matcherCollisionAdder = matcher;
            }

            return _matcherCollisionAdder;
        }
    }

    static Entitas.IMatcher<GameCEntity> _matcherCollisionAdder;

    /// <summary>
    /// Index 5. A matcher over several components, for example this one together with ViewComp,
    /// comes from the AllOf overloads at the end, not from here.
    /// </summary>
    public static Entitas.IMatcher<GameCEntity> CreateViewComp {
        get {
            if (_matcherCreateViewComp == null) {
                var matcher = (Entitas.Matcher<GameCEntity>)Entitas.Matcher<GameCEntity>.AllOf(GameCComponentsLookup.CreateViewComp);
                matcher.componentNames = GameCComponentsLookup.componentNames;
                _matcherCreateViewComp = matcher;
            }

            return _matcherCreateViewComp;
        }
    }

    static Entitas.IMatcher<GameCEntity> _matcherCreateViewComp;

    /// <summary>
    /// Index 6. A flag-named component matches by its presence at the index, like any other.
    /// </summary>
    public static Entitas.IMatcher<GameCEntity> CreateViewFlag {
        get {
            if (_matcherCreateViewFlag == null) {
                var matcher = (Entitas.Matcher<GameCEntity>)Entitas.Matcher<GameCEntity>.AllOf(GameCComponentsLookup.CreateViewFlag);
                matcher.componentNames = GameCComponentsLookup.componentNames;
                _matcherCreateViewFlag = matcher;
            }

            return _matcherCreateViewFlag;
        }
    }

    static Entitas.IMatcher<GameCEntity> _matcherCreateViewFlag;

    /// <summary>
    /// Built from index 7 on first access and returned unchanged afterwards.
    /// </summary>
    public static Entitas.IMatcher<GameCEntity> CurrentComp {
        get {
            if (_matcherCurrentComp == null) {
                var matcher = (Entitas.Matcher<GameCEntity>)Entitas.Matcher<GameCEntity>.AllOf(GameCComponentsLookup.CurrentComp);
                matcher.componentNames = GameCComponentsLookup.componentNames;
                _matcherCurrentComp = matcher;
            }

            return _matcherCurrentComp;
        }
    }

    static Entitas.IMatcher<GameCEntity> _matcherCurrentComp;

    /// <summary>
    /// Index 8. The getter reads the DamageComp constant rather than a literal, so renumbering the
    /// lookup moves this matcher with it.
    /// </summary>
    public static Entitas.IMatcher<GameCEntity> DamageComp {
        get {
            if (_matcherDamageComp == null) {
                var matcher = (Entitas.Matcher<GameCEntity>)Entitas.Matcher<GameCEntity>.AllOf(GameCComponentsLookup.DamageComp);
                matcher.componentNames = GameCComponentsLookup.componentNames;
                _matcherDamageComp = matcher;
            }

            return _matcherDamageComp;
        }
    }

    static Entitas.IMatcher<GameCEntity> _matcherDamageComp;

    /// <summary>
    /// Index 9; componentNames[9] supplies its display name.
    /// </summary>
    public static Entitas.IMatcher<GameCEntity> DestroyFlag {
        get {
            if (_matcherDestroyFlag == null) {
                var matcher = (Entitas.Matcher<GameCEntity>)Entitas.Matcher<GameCEntity>.AllOf(GameCComponentsLookup.DestroyFlag);
                matcher.componentNames = GameCComponentsLookup.componentNames;
                _matcherDestroyFlag = matcher;
            }

            return _matcherDestroyFlag;
        }
    }

    static Entitas.IMatcher<GameCEntity> _matcherDestroyFlag;

    /// <summary>
    /// Index 10. HealComp and HealthComp (11) are separate matchers with separate caches, so
    /// matching one says nothing about the other.
    /// </summary>
    public static Entitas.IMatcher<GameCEntity> HealComp {
        get {
            if (_matcherHealComp == null) {
                var matcher = (Entitas.Matcher<GameCEntity>)Entitas.Matcher<GameCEntity>.AllOf(GameCComponentsLookup.HealComp);
                matcher.componentNames = GameCComponentsLookup.componentNames;
                _matcherHealComp = matcher;
            }

            return _matcherHealComp;
        }
    }

    static Entitas.IMatcher<GameCEntity> _matcherHealComp;

    /// <summary>
    /// Index 11; matches any entity that currently has HealthComp.
    /// </summary>
    public static Entitas.IMatcher<GameCEntity> HealthComp {
        get {
            if (_matcherHealthComp == null) {
                var matcher = (Entitas.Matcher<GameCEntity>)Entitas.Matcher<GameCEntity>.AllOf(GameCComponentsLookup.HealthComp);
                matcher.componentNames = GameCComponentsLookup.componentNames;
                _matcherHealthComp = matcher;
            }

            return _matcherHealthComp;
        }
    }

    static Entitas.IMatcher<GameCEntity> _matcherHealthComp;

    /// <summary>
    /// Named Id after the lookup constant, matching index 12, whose type in componentTypes is
    /// IdComponent.
    /// </summary>
    public static Entitas.IMatcher<GameCEntity> Id {
        get {
            if (_matcherId == null) {
                var matcher = (Entitas.Matcher<GameCEntity>)Entitas.Matcher<GameCEntity>.AllOf(GameCComponentsLookup.Id);
                matcher.componentNames = GameCComponentsLookup.componentNames;
                _matcherId = matcher;
            }

            return _matcherId;
        }
    }

    /// <summary>
    /// Cache for Id; null until the Id getter first runs.
    /// </summary>
    static Entitas.IMatcher<GameCEntity> _matcherId;

    /// <summary>
    /// Index 13, built once and cached like the rest.
    /// </summary>
    public static Entitas.IMatcher<GameCEntity> InputInteractComp {
        get {
            if (_matcherInputInteractComp == null) {
                var matcher = (Entitas.Matcher<GameCEntity>)Entitas.Matcher<GameCEntity>.AllOf(GameCComponentsLookup.InputInteractComp);
                matcher.componentNames = GameCComponentsLookup.componentNames;
                _matcherInputInteractComp = matcher;
            }

            return _matcherInputInteractComp;
        }
    }

    static Entitas.IMatcher<GameCEntity> _matcherInputInteractComp;

    /// <summary>
    /// Index 14, InteractTargetComp; entities gain or lose the match as that component is added or
    /// removed.
    /// </summary>
    public static Entitas.IMatcher<GameCEntity> InteractTargetComp {
        get {
            if (_matcherInteractTargetComp == null) {
                var matcher = (Entitas.Matcher<GameCEntity>)Entitas.Matcher<GameCEntity>.AllOf(GameCComponentsLookup.InteractTargetComp);
                matcher.componentNames = GameCComponentsLookup.componentNames;
                _matcherInteractTargetComp = matcher;
            }

            return _matcherInteractTargetComp;
        }
    }

    static Entitas.IMatcher<GameCEntity> _matcherInteractTargetComp;

    /// <summary>
    /// Index 15. The matcher tests only whether the component is present, not any value it holds.
    /// </summary>
    public static Entitas.IMatcher<GameCEntity> InvincibleComp {
        get {
            if (_matcherInvincibleComp == null) {
                var matcher = (Entitas.Matcher<GameCEntity>)Entitas.Matcher<GameCEntity>.AllOf(GameCComponentsLookup.InvincibleComp);
                matcher.componentNames = GameCComponentsLookup.componentNames;
                _matcherInvincibleComp = matcher;
            }

            return _matcherInvincibleComp;
        }
    }

    static Entitas.IMatcher<GameCEntity> _matcherInvincibleComp;

    /// <summary>
    /// Index 16; built lazily from GameCComponentsLookup.LifetimeComp.
    /// </summary>
    public static Entitas.IMatcher<GameCEntity> LifetimeComp {
        get {
            if (_matcherLifetimeComp == null) {
                var matcher = (Entitas.Matcher<GameCEntity>)Entitas.Matcher<GameCEntity>.AllOf(GameCComponentsLookup.LifetimeComp);
                matcher.componentNames = GameCComponentsLookup.componentNames;
                _matcherLifetimeComp = matcher;
            }

            return _matcherLifetimeComp;
        }
    }

    static Entitas.IMatcher<GameCEntity> _matcherLifetimeComp;

    /// <summary>
    /// Index 17, LinkExistingViewComp.
    /// </summary>
    public static Entitas.IMatcher<GameCEntity> LinkExistingViewComp {
        get {
            if (_matcherLinkExistingViewComp == null) {
                var matcher = (Entitas.Matcher<GameCEntity>)Entitas.Matcher<GameCEntity>.AllOf(GameCComponentsLookup.LinkExistingViewComp);
                matcher.componentNames = GameCComponentsLookup.componentNames;
                _matcherLinkExistingViewComp = matcher;
            }

            return _matcherLinkExistingViewComp;
        }
    }

    static Entitas.IMatcher<GameCEntity> _matcherLinkExistingViewComp;

    /// <summary>
    /// Index 18. Like every property here, it is a plain AllOf over one index, with no AnyOf or
    /// NoneOf part.
    /// </summary>
    public static Entitas.IMatcher<GameCEntity> OnCollisionComp {
        get {
            if (_matcherOnCollisionComp == null) {
                var matcher = (Entitas.Matcher<GameCEntity>)Entitas.Matcher<GameCEntity>.AllOf(GameCComponentsLookup.OnCollisionComp);
                matcher.componentNames = GameCComponentsLookup.componentNames;
                _matcherOnCollisionComp = matcher;
            }

            return _matcherOnCollisionComp;
        }
    }

    static Entitas.IMatcher<GameCEntity> _matcherOnCollisionComp;

    /// <summary>
    /// Index 19; the name has no Comp suffix, and componentNames[19] is "OnDamageReceiveActions",
    /// matching it.
    /// </summary>
    public static Entitas.IMatcher<GameCEntity> OnDamageReceiveActions {
        get {
            if (_matcherOnDamageReceiveActions == null) {
                var matcher = (Entitas.Matcher<GameCEntity>)Entitas.Matcher<GameCEntity>.AllOf(GameCComponentsLookup.OnDamageReceiveActions);
                matcher.componentNames = GameCComponentsLookup.componentNames;
                _matcherOnDamageReceiveActions = matcher;
            }

            return _matcherOnDamageReceiveActions;
        }
    }

    static Entitas.IMatcher<GameCEntity> _matcherOnDamageReceiveActions;

    /// <summary>
    /// Index 20, OnDestroyComp.
    /// </summary>
    public static Entitas.IMatcher<GameCEntity> OnDestroyComp {
        get {
            if (_matcherOnDestroyComp == null) {
                var matcher = (Entitas.Matcher<GameCEntity>)Entitas.Matcher<GameCEntity>.AllOf(GameCComponentsLookup.OnDestroyComp);
                matcher.componentNames = GameCComponentsLookup.componentNames;
                _matcherOnDestroyComp = matcher;
            }

            return _matcherOnDestroyComp;
        }
    }

    static Entitas.IMatcher<GameCEntity> _matcherOnDestroyComp;

    /// <summary>
    /// Index 21. A second read returns the cached instance, so callers comparing by reference see
    /// the same object.
    /// </summary>
    public static Entitas.IMatcher<GameCEntity> OnInteractComp {
        get {
            if (_matcherOnInteractComp == null) {
                var matcher = (Entitas.Matcher<GameCEntity>)Entitas.Matcher<GameCEntity>.AllOf(GameCComponentsLookup.OnInteractComp);
                matcher.componentNames = GameCComponentsLookup.componentNames;
                _matcherOnInteractComp = matcher;
            }

            return _matcherOnInteractComp;
        }
    }

    static Entitas.IMatcher<GameCEntity> _matcherOnInteractComp;

    /// <summary>
    /// Index 22, OnPostStartViewComp.
    /// </summary>
    public static Entitas.IMatcher<GameCEntity> OnPostStartViewComp {
        get {
            if (_matcherOnPostStartViewComp == null) {
                var matcher = (Entitas.Matcher<GameCEntity>)Entitas.Matcher<GameCEntity>.AllOf(GameCComponentsLookup.OnPostStartViewComp);
                matcher.componentNames = GameCComponentsLookup.componentNames;
                _matcherOnPostStartViewComp = matcher;
            }

            return _matcherOnPostStartViewComp;
        }
    }

    static Entitas.IMatcher<GameCEntity> _matcherOnPostStartViewComp;

    /// <summary>
    /// Index 23, OnPreAwakeViewComp; cached separately from the matcher at 22.
    /// </summary>
    public static Entitas.IMatcher<GameCEntity> OnPreAwakeViewComp {
        get {
            if (_matcherOnPreAwakeViewComp == null) {
                var matcher = (Entitas.Matcher<GameCEntity>)Entitas.Matcher<GameCEntity>.AllOf(GameCComponentsLookup.OnPreAwakeViewComp);
                matcher.componentNames = GameCComponentsLookup.componentNames;
                _matcherOnPreAwakeViewComp = matcher;
            }

            return _matcherOnPreAwakeViewComp;
        }
    }

    static Entitas.IMatcher<GameCEntity> _matcherOnPreAwakeViewComp;

    /// <summary>
    /// Index 24, built once from the lookup constant.
    /// </summary>
    public static Entitas.IMatcher<GameCEntity> OnUpdateInteractTargetComp {
        get {
            if (_matcherOnUpdateInteractTargetComp == null) {
                var matcher = (Entitas.Matcher<GameCEntity>)Entitas.Matcher<GameCEntity>.AllOf(GameCComponentsLookup.OnUpdateInteractTargetComp);
                matcher.componentNames = GameCComponentsLookup.componentNames;
                _matcherOnUpdateInteractTargetComp = matcher;
            }

            return _matcherOnUpdateInteractTargetComp;
        }
    }

    static Entitas.IMatcher<GameCEntity> _matcherOnUpdateInteractTargetComp;

    /// <summary>
    /// Index 25, OwnerComp.
    /// </summary>
    public static Entitas.IMatcher<GameCEntity> OwnerComp {
        get {
            if (_matcherOwnerComp == null) {
                var matcher = (Entitas.Matcher<GameCEntity>)Entitas.Matcher<GameCEntity>.AllOf(GameCComponentsLookup.OwnerComp);
                matcher.componentNames = GameCComponentsLookup.componentNames;
                _matcherOwnerComp = matcher;
            }

            return _matcherOwnerComp;
        }
    }

    static Entitas.IMatcher<GameCEntity> _matcherOwnerComp;

    /// <summary>
    /// Index 26; matches entities that hold PlayerComp.
    /// </summary>
    public static Entitas.IMatcher<GameCEntity> PlayerComp {
        get {
            if (_matcherPlayerComp == null) {
                var matcher = (Entitas.Matcher<GameCEntity>)Entitas.Matcher<GameCEntity>.AllOf(GameCComponentsLookup.PlayerComp);
                matcher.componentNames = GameCComponentsLookup.componentNames;
                _matcherPlayerComp = matcher;
            }

            return _matcherPlayerComp;
        }
    }

    static Entitas.IMatcher<GameCEntity> _matcherPlayerComp;

    /// <summary>
    /// Index 27. Combining it with VelocityComp (38) needs AllOf(GameCMatcher.PositionComp,
    /// GameCMatcher.VelocityComp) from the overloads below.
    /// </summary>
    public static Entitas.IMatcher<GameCEntity> PositionComp {
        get {
            if (_matcherPositionComp == null) {
                var matcher = (Entitas.Matcher<GameCEntity>)Entitas.Matcher<GameCEntity>.AllOf(GameCComponentsLookup.PositionComp);
                matcher.componentNames = GameCComponentsLookup.componentNames;
                _matcherPositionComp = matcher;
            }

            return _matcherPositionComp;
        }
    }

    static Entitas.IMatcher<GameCEntity> _matcherPositionComp;

    /// <summary>
    /// Index 28, PosLocalComp; a different slot from PositionComp at 27.
    /// </summary>
    public static Entitas.IMatcher<GameCEntity> PosLocalComp {
        get {
            if (_matcherPosLocalComp == null) {
                var matcher = (Entitas.Matcher<GameCEntity>)Entitas.Matcher<GameCEntity>.AllOf(GameCComponentsLookup.PosLocalComp);
                matcher.componentNames = GameCComponentsLookup.componentNames;
                _matcherPosLocalComp = matcher;
            }

            return _matcherPosLocalComp;
        }
    }

    static Entitas.IMatcher<GameCEntity> _matcherPosLocalComp;

    /// <summary>
    /// Index 29. PosSyncEntFromViewComp and PosSyncViewFromEntComp (30) are distinct indices with
    /// distinct cached matchers.
    /// </summary>
    public static Entitas.IMatcher<GameCEntity> PosSyncEntFromViewComp {
        get {
            if (_matcherPosSyncEntFromViewComp == null) {
                var matcher = (Entitas.Matcher<GameCEntity>)Entitas.Matcher<GameCEntity>.AllOf(GameCComponentsLookup.PosSyncEntFromViewComp);
                matcher.componentNames = GameCComponentsLookup.componentNames;
                _matcherPosSyncEntFromViewComp = matcher;
            }

            return _matcherPosSyncEntFromViewComp;
        }
    }

    static Entitas.IMatcher<GameCEntity> _matcherPosSyncEntFromViewComp;

    /// <summary>
    /// Index 30, PosSyncViewFromEntComp.
    /// </summary>
    public static Entitas.IMatcher<GameCEntity> PosSyncViewFromEntComp {
        get {
            if (_matcherPosSyncViewFromEntComp == null) {
                var matcher = (Entitas.Matcher<GameCEntity>)Entitas.Matcher<GameCEntity>.AllOf(GameCComponentsLookup.PosSyncViewFromEntComp);
                matcher.componentNames = GameCComponentsLookup.componentNames;
                _matcherPosSyncViewFromEntComp = matcher;
            }

            return _matcherPosSyncViewFromEntComp;
        }
    }

    static Entitas.IMatcher<GameCEntity> _matcherPosSyncViewFromEntComp;

    /// <summary>
    /// Index 31. The property follows the constant name PostClone; the type at that position is
    /// PostCloneComponent.
    /// </summary>
    public static Entitas.IMatcher<GameCEntity> PostClone {
        get {
            if (_matcherPostClone == null) {
                var matcher = (Entitas.Matcher<GameCEntity>)Entitas.Matcher<GameCEntity>.AllOf(GameCComponentsLookup.PostClone);
                matcher.componentNames = GameCComponentsLookup.componentNames;
                _matcherPostClone = matcher;
            }

            return _matcherPostClone;
        }
    }

    /// <summary>
    /// Cache for PostClone; stays null until first read.
    /// </summary>
    static Entitas.IMatcher<GameCEntity> _matcherPostClone;

    /// <summary>
    /// Index 32, ReleaseViewBehaviourComp.
    /// </summary>
    public static Entitas.IMatcher<GameCEntity> ReleaseViewBehaviourComp {
        get {
            if (_matcherReleaseViewBehaviourComp == null) {
                var matcher = (Entitas.Matcher<GameCEntity>)Entitas.Matcher<GameCEntity>.AllOf(GameCComponentsLookup.ReleaseViewBehaviourComp);
                matcher.componentNames = GameCComponentsLookup.componentNames;
                _matcherReleaseViewBehaviourComp = matcher;
            }

            return _matcherReleaseViewBehaviourComp;
        }
    }

    static Entitas.IMatcher<GameCEntity> _matcherReleaseViewBehaviourComp;

    /// <summary>
    /// Index 33, ReleaseViewFlag; separate from ReleaseViewBehaviourComp at 32.
    /// </summary>
    public static Entitas.IMatcher<GameCEntity> ReleaseViewFlag {
        get {
            if (_matcherReleaseViewFlag == null) {
                var matcher = (Entitas.Matcher<GameCEntity>)Entitas.Matcher<GameCEntity>.AllOf(GameCComponentsLookup.ReleaseViewFlag);
                matcher.componentNames = GameCComponentsLookup.componentNames;
                _matcherReleaseViewFlag = matcher;
            }

            return _matcherReleaseViewFlag;
        }
    }

    static Entitas.IMatcher<GameCEntity> _matcherReleaseViewFlag;

    /// <summary>
    /// Index 34, RigidBody2DComp.
    /// </summary>
    public static Entitas.IMatcher<GameCEntity> RigidBody2DComp {
        get {
            if (_matcherRigidBody2DComp == null) {
                var matcher = (Entitas.Matcher<GameCEntity>)Entitas.Matcher<GameCEntity>.AllOf(GameCComponentsLookup.RigidBody2DComp);
                matcher.componentNames = GameCComponentsLookup.componentNames;
                _matcherRigidBody2DComp = matcher;
            }

            return _matcherRigidBody2DComp;
        }
    }

    static Entitas.IMatcher<GameCEntity> _matcherRigidBody2DComp;

    /// <summary>
    /// Index 35. SetViewParentComp and ViewParentComp (40) are different slots.
    /// </summary>
    public static Entitas.IMatcher<GameCEntity> SetViewParentComp {
        get {
            if (_matcherSetViewParentComp == null) {
                var matcher = (Entitas.Matcher<GameCEntity>)Entitas.Matcher<GameCEntity>.AllOf(GameCComponentsLookup.SetViewParentComp);
                matcher.componentNames = GameCComponentsLookup.componentNames;
                _matcherSetViewParentComp = matcher;
            }

            return _matcherSetViewParentComp;
        }
    }

    static Entitas.IMatcher<GameCEntity> _matcherSetViewParentComp;

    /// <summary>
    /// Index 36; built on first access.
    /// </summary>
    public static Entitas.IMatcher<GameCEntity> TickComp {
        get {
            if (_matcherTickComp == null) {
                var matcher = (Entitas.Matcher<GameCEntity>)Entitas.Matcher<GameCEntity>.AllOf(GameCComponentsLookup.TickComp);
                matcher.componentNames = GameCComponentsLookup.componentNames;
                _matcherTickComp = matcher;
            }

            return _matcherTickComp;
        }
    }

    static Entitas.IMatcher<GameCEntity> _matcherTickComp;

    /// <summary>
    /// Index 37, TimerComp; cached in its own field.
    /// </summary>
    public static Entitas.IMatcher<GameCEntity> TimerComp {
        get {
            if (_matcherTimerComp == null) {
                var matcher = (Entitas.Matcher<GameCEntity>)Entitas.Matcher<GameCEntity>.AllOf(GameCComponentsLookup.TimerComp);
                matcher.componentNames = GameCComponentsLookup.componentNames;
                _matcherTimerComp = matcher;
            }

            return _matcherTimerComp;
        }
    }

    static Entitas.IMatcher<GameCEntity> _matcherTimerComp;

    /// <summary>
    /// Index 38, VelocityComp.
    /// </summary>
    public static Entitas.IMatcher<GameCEntity> VelocityComp {
        get {
            if (_matcherVelocityComp == null) {
                var matcher = (Entitas.Matcher<GameCEntity>)Entitas.Matcher<GameCEntity>.AllOf(GameCComponentsLookup.VelocityComp);
                matcher.componentNames = GameCComponentsLookup.componentNames;
                _matcherVelocityComp = matcher;
            }

            return _matcherVelocityComp;
        }
    }

    static Entitas.IMatcher<GameCEntity> _matcherVelocityComp;

    /// <summary>
    /// Index 39, ViewComp.
    /// </summary>
    public static Entitas.IMatcher<GameCEntity> ViewComp {
        get {
            if (_matcherViewComp == null) {
                var matcher = (Entitas.Matcher<GameCEntity>)Entitas.Matcher<GameCEntity>.AllOf(GameCComponentsLookup.ViewComp);
                matcher.componentNames = GameCComponentsLookup.componentNames;
                _matcherViewComp = matcher;
            }

            return _matcherViewComp;
        }
    }

    static Entitas.IMatcher<GameCEntity> _matcherViewComp;

    /// <summary>
    /// Index 40, ViewParentComp.
    /// </summary>
    public static Entitas.IMatcher<GameCEntity> ViewParentComp {
        get {
            if (_matcherViewParentComp == null) {
                var matcher = (Entitas.Matcher<GameCEntity>)Entitas.Matcher<GameCEntity>.AllOf(GameCComponentsLookup.ViewParentComp);
                matcher.componentNames = GameCComponentsLookup.componentNames;
                _matcherViewParentComp = matcher;
            }

            return _matcherViewParentComp;
        }
    }

    static Entitas.IMatcher<GameCEntity> _matcherViewParentComp;

    /// <summary>
    /// Index 41, WordComp.
    /// </summary>
    public static Entitas.IMatcher<GameCEntity> WordComp {
        get {
            if (_matcherWordComp == null) {
                var matcher = (Entitas.Matcher<GameCEntity>)Entitas.Matcher<GameCEntity>.AllOf(GameCComponentsLookup.WordComp);
                matcher.componentNames = GameCComponentsLookup.componentNames;
                _matcherWordComp = matcher;
            }

            return _matcherWordComp;
        }
    }

    static Entitas.IMatcher<GameCEntity> _matcherWordComp;

    /// <summary>
    /// The last single-index matcher, index 42, the highest value below TotalComponents (43).
    /// </summary>
    public static Entitas.IMatcher<GameCEntity> WordsGroup {
        get {
            if (_matcherWordsGroup == null) {
                var matcher = (Entitas.Matcher<GameCEntity>)Entitas.Matcher<GameCEntity>.AllOf(GameCComponentsLookup.WordsGroup);
                matcher.componentNames = GameCComponentsLookup.componentNames;
                _matcherWordsGroup = matcher;
            }

            return _matcherWordsGroup;
        }
    }

    /// <summary>
    /// Cache for WordsGroup; like every field here, null until its getter is first read.
    /// </summary>
    static Entitas.IMatcher<GameCEntity> _matcherWordsGroup;
    /// <summary>
    /// Builds a new matcher from raw indices on each call, with no caching and no componentNames
    /// assignment. For example, AllOf(GameCComponentsLookup.PositionComp,
    /// GameCComponentsLookup.VelocityComp) matches entities that hold both 27 and 38.
    /// </summary>
    public static Entitas.IAllOfMatcher<GameCEntity> AllOf(params int[] indices) {
        return Entitas.Matcher<GameCEntity>.AllOf(indices);
    }

    /// <summary>
    /// Combines existing matchers, for example AllOf(GameCMatcher.PositionComp,
    /// GameCMatcher.ViewComp), by passing them to the library, which builds the result from their
    /// component indices; a new object is returned on each call.
    /// </summary>
    public static Entitas.IAllOfMatcher<GameCEntity> AllOf(params Entitas.IMatcher<GameCEntity>[] matchers) {
        return Entitas.Matcher<GameCEntity>.AllOf(matchers);
    }

    /// <summary>
    /// Matches entities holding at least one of the given indices. For example, AnyOf(8, 10)
    /// matches an entity that holds only DamageComp (8).
    /// </summary>
    public static Entitas.IAnyOfMatcher<GameCEntity> AnyOf(params int[] indices) {
        return Entitas.Matcher<GameCEntity>.AnyOf(indices);
    }

    /// <summary>
    /// Matcher-based form of AnyOf. The result is an IAnyOfMatcher, so the library lets a NoneOf
    /// condition be chained onto it.
    /// </summary>
    public static Entitas.IAnyOfMatcher<GameCEntity> AnyOf(params Entitas.IMatcher<GameCEntity>[] matchers) {
        return Entitas.Matcher<GameCEntity>.AnyOf(matchers);
    }
}
