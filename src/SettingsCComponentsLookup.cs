/// <summary>
/// Gives each SettingsC component a fixed index. The same index picks its entry in componentNames
/// and componentTypes, so index 1 maps to SoundOnComp in both.
/// </summary>
public static class SettingsCComponentsLookup {

    public const int MusicOnComp = 0;
    public const int SoundOnComp = 1;
    public const int TotalComponents = 2;

    public static readonly string[] componentNames = {
        "MusicOnComp",
        "SoundOnComp"
    };

    public static readonly System.Type[] componentTypes = {
        typeof(MusicOnComp),
        typeof(SoundOnComp)
    };
}
