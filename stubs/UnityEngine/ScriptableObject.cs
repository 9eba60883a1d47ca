// Stand-in for the Unity engine (not served by any registry): ScriptableObject, a data object
// that is not on any GameObject.

namespace UnityEngine
{
    public class ScriptableObject : Object
    {
    }
}
