//------------------------------------------------------------------------------
//     This code was automatically generated.
//     
//     Changes to this file may cause incorrect behavior and will be lost if
//     the code is regenerated.
//------------------------------------------------------------------------------


using UnityEngine;

/// <summary>
/// Flag component on game entities with no data.
/// </summary>
[GameC]
public class CurrentComp : Entitas.IComponent {
}
