//------------------------------------------------------------------------------
//     This code was automatically generated.
//     
//     Changes to this file may cause incorrect behavior and will be lost if
//     the code is regenerated.
//------------------------------------------------------------------------------


using UnityEngine;

/// <summary>
/// Unique counter held in the state context.
/// </summary>
[GameStateC, Entitas.CodeGeneration.Attributes.Unique]
public class WordsCompleteComp : Entitas.IComponent {
    public int Value;
}
