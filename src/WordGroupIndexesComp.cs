//------------------------------------------------------------------------------
//     This code was automatically generated.
//     
//     Changes to this file may cause incorrect behavior and will be lost if
//     the code is regenerated.
//------------------------------------------------------------------------------


using UnityEngine;
using System;

/// <summary>
/// Unique array of indexes; it may be null until assigned.
/// </summary>
[GameStateC, Entitas.CodeGeneration.Attributes.Unique]
public class WordGroupIndexesComp : Entitas.IComponent {
    public Int32[] Indexes;
}
