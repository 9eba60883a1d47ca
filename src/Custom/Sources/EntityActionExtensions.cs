/*
 * Calls Act on each action in the list, in index order, all with the same entity.
 */
using System.Collections.Generic;
using Custom.Sources;

namespace Custom.Sources
{
	public static class EntityActionExtensions
	{
		public static void Run(this List<IEntityAction> entActions, GameCEntity ent)
		{
			for(var i = 0; i < entActions.Count; i++)
			{
				var a = entActions[i];
				a.Act(ent);
			}
		}
	}
}
