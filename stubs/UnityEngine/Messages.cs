// Stand-in for the Unity engine (not served by any registry): finds a component's message
// methods (Awake, Start, Update, OnDestroy, OnApplicationQuit) by reflection, at any access
// level, as Unity does.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    internal static class Messages
    {
        private const BindingFlags Declared =
            BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        private static readonly Dictionary<(Type, string), MethodInfo> _cache =
            new Dictionary<(Type, string), MethodInfo>();

        /// <summary>Calls the message if the component's class has it; exceptions propagate.</summary>
        public static void Send(Component component, string message)
        {
            MethodInfo method = Find(component.GetType(), message);
            if (method != null)
            {
                ((Action)Delegate.CreateDelegate(typeof(Action), component, method))();
            }
        }

        private static MethodInfo Find(Type type, string message)
        {
            if (_cache.TryGetValue((type, message), out MethodInfo cached))
            {
                return cached;
            }
            MethodInfo found = null;
            for (Type t = type; t != null && t != typeof(Component); t = t.BaseType)
            {
                MethodInfo method = t.GetMethod(message, Declared, null, Type.EmptyTypes, null);
                if (method != null && method.ReturnType == typeof(void))
                {
                    found = method;
                    break;
                }
            }
            _cache[(type, message)] = found;
            return found;
        }
    }
}
