/*
 * Extension methods on GameCEntity; ApplyProto hands the entity and the named prototype to the
 * shared GameProtoHolder instance, passing replaceExisting through unchanged, which is true unless
 * the caller says otherwise.
 */
using Custom.Scripts;

namespace Custom.Sources
{
	public static class EntityExtensions
	{
		public static void AutoAddMonoBehaviours(this GameCEntity ent)
		{
			AutoAddHasHealthComp(ent);
			AutoAddOnCollision(ent);
		}


		private static void AutoAddHasHealthComp(GameCEntity ent)
		{
			if(!ent.hasHealthComp)
				return;
		}


		private static void AutoAddOnCollision(GameCEntity ent)
		{
		}


    	public static void ApplyProto(this GameCEntity ent, string protoName, bool replaceExisting = true)
		{
			GameProtoHolder.Instance.ApplyTo(protoName, ent, replaceExisting);
		}
	}
}
