//------------------------------------------------------------------------------
//     This code was automatically generated.
//     
//     Changes to this file may cause incorrect behavior and will be lost if
//     the code is regenerated.
//------------------------------------------------------------------------------


using UnityEngine;

[GameC, Entitas.CodeGeneration.Attributes.Unique]
public class TickComp : Entitas.IComponent {
    public bool Value;
    public float SecondsPerTick;
    public float DeltaPassed;
    public uint Count;
}
