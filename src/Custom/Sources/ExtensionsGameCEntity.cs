/*
 * Creates and tears down an entity's view: CreateView instantiates it from the entity's
 * CreateViewComp behaviour, links it and stores it in ViewComp, and ReleaseView undoes these
 * steps.
 */
using UnityEngine;
using Entitas.Unity;
using Custom.Scripts;

namespace Custom.Sources
{
    public static class ExtensionsGameCEntity
    {
        public static void CreateView(this GameCEntity ent, GameCContext context)
		{
			var view = ent.createViewComp.Behaviour.Instantiate(ent);
			view.Link(ent, context);
			ent.AddViewComp(view);			
		}


		public static void ReleaseView(this GameCEntity ent)
		{			
			ent.viewComp.GameObj.Unlink();
			
			if (ent.hasReleaseViewBehaviourComp)
			{
				ent.releaseViewBehaviourComp.Value.ReleaseView(ent);
			}
			else
			{
				// Without a custom release behaviour, the GameObject is destroyed directly.
				Object.Destroy(ent.viewComp.GameObj);
			}

			ent.RemoveViewComp();

			ent.isReleaseViewFlag = false;
		}
    }
}
