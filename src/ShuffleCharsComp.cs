//------------------------------------------------------------------------------
//     This code was automatically generated.
//     
//     Changes to this file may cause incorrect behavior and will be lost if
//     the code is regenerated.
//------------------------------------------------------------------------------


using UnityEngine;

/// <summary>
/// Data-less input event that asks for a reshuffle.
/// </summary>
[InputC]
public class ShuffleCharsComp : Entitas.IComponent {
}
