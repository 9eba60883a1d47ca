/// <summary>
/// Tags component classes for the GameC context by passing "GameC" to the base attribute.
/// </summary>
public sealed class GameCAttribute : Entitas.CodeGeneration.Attributes.ContextAttribute {

    public GameCAttribute() : base("GameC") {
    }
}
