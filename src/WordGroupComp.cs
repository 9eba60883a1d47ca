//------------------------------------------------------------------------------
//     This code was automatically generated.
//     
//     Changes to this file may cause incorrect behavior and will be lost if
//     the code is regenerated.
//------------------------------------------------------------------------------


using UnityEngine;
using System;

/// <summary>
/// Unique current group; Guid identifies it in the completed, unlocked and reward events.
/// </summary>
[GameStateC, Entitas.CodeGeneration.Attributes.Unique]
public class WordGroupComp : Entitas.IComponent {
    public string Name;
    public Guid Guid;
}
