//------------------------------------------------------------------------------
//     This code was automatically generated.
//     
//     Changes to this file may cause incorrect behavior and will be lost if
//     the code is regenerated.
//------------------------------------------------------------------------------


using UnityEngine;

/// <summary>
/// Input event carrying the id of the char interacted with.
/// </summary>
[InputC]
public class InteractWithChar : Entitas.IComponent {
    public int Id;
}
