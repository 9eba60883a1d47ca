//------------------------------------------------------------------------------
//     This code was automatically generated.
//     
//     Changes to this file may cause incorrect behavior and will be lost if
//     the code is regenerated.
//------------------------------------------------------------------------------


using UnityEngine;

[GameC, Entitas.CodeGeneration.Attributes.Unique]
public class PostCloneComponent : Entitas.IComponent {
    public GameCContext Context;
}
