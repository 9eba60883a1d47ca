//------------------------------------------------------------------------------
//     This code was automatically generated.
//     
//     Changes to this file may cause incorrect behavior and will be lost if
//     the code is regenerated.
//------------------------------------------------------------------------------


using UnityEngine;

[GameC, InputC]
public class IdComponent : Entitas.IComponent {
    [Entitas.CodeGeneration.Attributes.PrimaryEntityIndex]
    public int Value;
}
