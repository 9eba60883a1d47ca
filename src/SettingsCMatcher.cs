/// <summary>
/// Supplies matchers for SettingsCEntity. Each component has one cached matcher, built on first
/// read from its lookup index. Thin AllOf and AnyOf wrappers forward to the Entitas Matcher
/// factory.
/// </summary>
public sealed class SettingsCMatcher {

    static Entitas.IMatcher<SettingsCEntity> _matcherMusicOnComp;

    public static Entitas.IMatcher<SettingsCEntity> MusicOnComp {
        get {
            // The matcher is built only on the first read, and every later read returns that same
            // instance.
            if (_matcherMusicOnComp == null) {
                var matcher = (Entitas.Matcher<SettingsCEntity>)Entitas.Matcher<SettingsCEntity>.AllOf(SettingsCComponentsLookup.MusicOnComp);
                // The full name table lines up with the indices, so index 0 in this matcher reads
                // as MusicOnComp.
                matcher.componentNames = SettingsCComponentsLookup.componentNames;
                _matcherMusicOnComp = matcher;
            }

            return _matcherMusicOnComp;
        }
    }

    static Entitas.IMatcher<SettingsCEntity> _matcherSoundOnComp;

    public static Entitas.IMatcher<SettingsCEntity> SoundOnComp {
        get {
            // This follows the same lazy build as MusicOnComp, here keyed on index 1.
            if (_matcherSoundOnComp == null) {
                var matcher = (Entitas.Matcher<SettingsCEntity>)Entitas.Matcher<SettingsCEntity>.AllOf(SettingsCComponentsLookup.SoundOnComp);
                matcher.componentNames = SettingsCComponentsLookup.componentNames;
                _matcherSoundOnComp = matcher;
            }

            return _matcherSoundOnComp;
        }
    }

    /// <summary>
    /// Unlike the cached properties, these wrappers build a fresh matcher on every call and leave
    /// componentNames unset.
    /// </summary>
    public static Entitas.IAllOfMatcher<SettingsCEntity> AllOf(params int[] indices) {
        return Entitas.Matcher<SettingsCEntity>.AllOf(indices);
    }

    public static Entitas.IAllOfMatcher<SettingsCEntity> AllOf(params Entitas.IMatcher<SettingsCEntity>[] matchers) {
        return Entitas.Matcher<SettingsCEntity>.AllOf(matchers);
    }

    public static Entitas.IAnyOfMatcher<SettingsCEntity> AnyOf(params int[] indices) {
        return Entitas.Matcher<SettingsCEntity>.AnyOf(indices);
    }

    public static Entitas.IAnyOfMatcher<SettingsCEntity> AnyOf(params Entitas.IMatcher<SettingsCEntity>[] matchers) {
        return Entitas.Matcher<SettingsCEntity>.AnyOf(matchers);
    }
}
