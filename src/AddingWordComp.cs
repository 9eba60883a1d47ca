//------------------------------------------------------------------------------
//     This code was automatically generated.
//     
//     Changes to this file may cause incorrect behavior and will be lost if
//     the code is regenerated.
//------------------------------------------------------------------------------


using UnityEngine;

[GameStateC, Entitas.CodeGeneration.Attributes.Unique]
public class AddingWordComp : Entitas.IComponent {
}
