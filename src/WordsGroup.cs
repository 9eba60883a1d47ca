//------------------------------------------------------------------------------
//     This code was automatically generated.
//     
//     Changes to this file may cause incorrect behavior and will be lost if
//     the code is regenerated.
//------------------------------------------------------------------------------


using UnityEngine;
using System;

[GameC]
public class WordsGroup : Entitas.IComponent {
    public Int32 WordsTotalCount;
    public Int32 WordsCurCount;
}
