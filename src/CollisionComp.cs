//------------------------------------------------------------------------------
//     This code was automatically generated.
//     
//     Changes to this file may cause incorrect behavior and will be lost if
//     the code is regenerated.
//------------------------------------------------------------------------------


using UnityEngine;

[InputC]
public class CollisionComp : Entitas.IComponent {
    public int Self;
    public int Other;
}
