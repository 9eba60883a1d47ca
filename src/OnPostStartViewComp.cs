//------------------------------------------------------------------------------
//     This code was automatically generated.
//     
//     Changes to this file may cause incorrect behavior and will be lost if
//     the code is regenerated.
//------------------------------------------------------------------------------


using UnityEngine;

[GameC]
public class OnPostStartViewComp : Entitas.IComponent {
    public System.Collections.Generic.List<Custom.Sources.IEntityAction> Actions;
}
