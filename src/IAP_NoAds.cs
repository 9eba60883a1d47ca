//------------------------------------------------------------------------------
//     This code was automatically generated.
//     
//     Changes to this file may cause incorrect behavior and will be lost if
//     the code is regenerated.
//------------------------------------------------------------------------------


using UnityEngine;

/// <summary>
/// Flag whose presence records the no-ads purchase.
/// </summary>
[GameStateC, Entitas.CodeGeneration.Attributes.Unique]
public class IAP_NoAds : Entitas.IComponent {
}
