//------------------------------------------------------------------------------
//     This code was automatically generated.
//     
//     Changes to this file may cause incorrect behavior and will be lost if
//     the code is regenerated.
//------------------------------------------------------------------------------


using UnityEngine;

/// <summary>
/// One per state context; the rectangle is given by two corner points.
/// </summary>
[GameStateC, Entitas.CodeGeneration.Attributes.Unique]
public class CharRectComp : Entitas.IComponent {
    public UnityEngine.Vector2 BottomLeft;
    public UnityEngine.Vector2 TopRight;
}
