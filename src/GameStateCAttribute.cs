/// <summary>
/// Tags component classes for the GameStateC context by its name.
/// </summary>
public sealed class GameStateCAttribute : Entitas.CodeGeneration.Attributes.ContextAttribute {

    public GameStateCAttribute() : base("GameStateC") {
    }
}
