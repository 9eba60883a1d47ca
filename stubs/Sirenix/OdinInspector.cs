// Stand-in for Odin Inspector (Sirenix.OdinInspector; not served by any registry): the base
// classes whose fields Odin would serialize; here they add nothing to Unity's.
using UnityEngine;

namespace Sirenix.OdinInspector
{
    public abstract class SerializedMonoBehaviour : MonoBehaviour
    {
    }

    public abstract class SerializedScriptableObject : ScriptableObject
    {
    }
}
