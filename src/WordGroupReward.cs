//------------------------------------------------------------------------------
//     This code was automatically generated.
//     
//     Changes to this file may cause incorrect behavior and will be lost if
//     the code is regenerated.
//------------------------------------------------------------------------------


using UnityEngine;
using System;

/// <summary>
/// Unique state naming the group whose reward applies.
/// </summary>
[GameStateC, Entitas.CodeGeneration.Attributes.Unique]
public class WordGroupReward : Entitas.IComponent {
    public Guid Guid;
}
