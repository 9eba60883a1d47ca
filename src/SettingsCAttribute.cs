/*
 * Marks component types as belonging to the SettingsC context.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

public sealed class SettingsCAttribute : ContextAttribute
{
    public SettingsCAttribute() : base("SettingsC")
    {
    }
}
