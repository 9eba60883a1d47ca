//------------------------------------------------------------------------------
//     This code was automatically generated.
//     
//     Changes to this file may cause incorrect behavior and will be lost if
//     the code is regenerated.
//------------------------------------------------------------------------------


using UnityEngine;
using System;

/// <summary>
/// Input event; Guid matches WordGroupComp.Guid.
/// </summary>
[InputC]
public class WordGroupCompleted : Entitas.IComponent {
    public Guid Guid;
}
