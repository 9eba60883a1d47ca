/*
 * Calls Act on each game-object action in the list, in index order, all with the same GameObject.
 */
using System.Collections.Generic;
using UnityEngine;
using Custom.Sources;

namespace Custom.Sources
{
	public static class GameObjActionExtensions
	{
		public static void Run(this List<IGameObjectAction> entActions, GameObject gameObj)
		{
			for(var i = 0; i < entActions.Count; i++)
			{
				var a = entActions[i];
				a.Act(gameObj);
			}
		}
	}
}
