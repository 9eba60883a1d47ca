//------------------------------------------------------------------------------
//     This code was automatically generated.
//     
//     Changes to this file may cause incorrect behavior and will be lost if
//     the code is regenerated.
//------------------------------------------------------------------------------


using UnityEngine;
using System;

/// <summary>
/// Input event naming the newly unlocked group by Guid.
/// </summary>
[InputC]
public class WordGroupUnlocked : Entitas.IComponent {
    public Guid Guid;
}
