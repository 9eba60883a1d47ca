/*
 * GameObject action that reparents the object under the provided GameObject's transform.
 * _worldPositionStays decides whether the world position or the local transform values are kept.
 */
using System;
using UnityEngine;
using Random = System.Random;

namespace Custom.Sources
{
    public class GameObjActionSetParent : IGameObjectAction
    {
        [SerializeField] private IProvider<GameObject> _parentProvider;
        [SerializeField] private bool _worldPositionStays;

        public void Act(GameObject gameObj)
        {
            gameObj.transform.SetParent(_parentProvider.Get().transform, _worldPositionStays);
        }
    }
}
