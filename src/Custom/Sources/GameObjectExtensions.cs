/*
 * Returns the GameObject's existing component of type T, adding one only when GetComponent finds
 * none.
 */
using UnityEngine;

namespace Custom.Sources
{
	public static class GameObjectExtensions
	{
		public static T GetOrAddComponent<T>(this GameObject gameObject) where T : Component 
		{
			T component = gameObject.GetComponent<T>();
			if (component != null)
				return component;

			return gameObject.AddComponent<T>();
        }	
	}
}
