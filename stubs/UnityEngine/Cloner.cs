// Stand-in for the Unity engine (not served by any registry): the copy that Object.Instantiate
// makes, following Unity's serialization: public and [SerializeField] fields are copied,
// references into the copied hierarchy point to the copies.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace UnityEngine
{
    internal sealed class Cloner
    {
        private const BindingFlags AnyInstance = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
        private const BindingFlags DeclaredFields = AnyInstance | BindingFlags.DeclaredOnly;

        /// <summary>Original engine objects of the copied hierarchy to their copies.</summary>
        private readonly Dictionary<Object, Object> _copiedObjects =
            new Dictionary<Object, Object>(ReferenceEqualityComparer.Instance);

        /// <summary>Plain objects (collections, [Serializable] instances) already copied.</summary>
        private readonly Dictionary<object, object> _copiedValues =
            new Dictionary<object, object>(ReferenceEqualityComparer.Instance);

        /// <summary>
        /// Copies the hierarchy of a GameObject (or of a Component's GameObject) as a new active
        /// root named "name(Clone)"; Awake runs on the copy's components once it is complete.
        /// </summary>
        public static T Copy<T>(T original) where T : Object
        {
            if (!original)
            {
                throw new ArgumentException("The Object you want to instantiate is null.");
            }
            GameObject source = original as GameObject ?? (original as Component)?.gameObject;
            // Other engine objects are refused here, while Unity's Instantiate also copies assets
            // such as ScriptableObjects and materials.
            if (source == null)
            {
                throw new ArgumentException($"Instantiate copies GameObjects and Components, not {original.GetType().Name}.");
            }
            var cloner = new Cloner();
            Engine.RunDeferred(() =>
            {
                GameObject copy = cloner.CopyHierarchy(source, null);
                copy.name = source.name + "(Clone)";
                foreach (KeyValuePair<Object, Object> pair in new List<KeyValuePair<Object, Object>>(cloner._copiedObjects))
                {
                    if (pair.Key is Component component && !(component is Transform))
                    {
                        cloner.CopyFields(component, pair.Value, typeof(Object));
                    }
                }
            });
            return (T)cloner._copiedObjects[original];
        }

        private GameObject CopyHierarchy(GameObject source, Transform parent)
        {
            Transform sourceTransform = source.transform;
            var copy = new GameObject(source.name, sourceTransform.GetType());
            copy.SetActive(source.activeSelf);
            if (parent != null)
            {
                copy.transform.SetParent(parent, false);
            }
            // Only these values are carried over; a copy made by Unity keeps every Transform and
            // RectTransform setting, rotation included.
            copy.transform.localPosition = sourceTransform.localPosition;
            copy.transform.localScale = sourceTransform.localScale;
            if (sourceTransform is RectTransform sourceRect)
            {
                ((RectTransform)copy.transform).sizeDelta = sourceRect.sizeDelta;
            }
            _copiedObjects[source] = copy;
            _copiedObjects[sourceTransform] = copy.transform;

            foreach (Component component in source.Components.ToArray())
            {
                if (!(component is Transform))
                {
                    _copiedObjects[component] = copy.AddComponent(component.GetType());
                }
            }
            for (int i = 0; i < sourceTransform.childCount; i++)
            {
                CopyHierarchy(sourceTransform.GetChild(i).gameObject, copy.transform);
            }
            return copy;
        }

        /// <summary>Copies the serialized fields of the source's class and its bases up to stopAt.</summary>
        private void CopyFields(object source, object target, Type stopAt)
        {
            for (Type type = source.GetType(); type != null && type != stopAt; type = type.BaseType)
            {
                foreach (FieldInfo field in type.GetFields(DeclaredFields))
                {
                    if (IsSerialized(field))
                    {
                        field.SetValue(target, CopyValue(field.GetValue(source)));
                    }
                }
            }
        }

        private static bool IsSerialized(FieldInfo field)
        {
            if (field.IsInitOnly || field.IsLiteral || field.IsDefined(typeof(NonSerializedAttribute), false))
            {
                return false;
            }
            return field.IsPublic || field.IsDefined(typeof(SerializeField), false);
        }

        private object CopyValue(object value)
        {
            if (value == null)
            {
                return null;
            }
            if (value is Object engineObject)
            {
                return _copiedObjects.TryGetValue(engineObject, out Object copy) ? copy : engineObject;
            }
            Type type = value.GetType();
            // Delegates are shared with the original here, where Unity does not serialize them and
            // the copy keeps its own initial value.
            if (type.IsValueType || value is string || value is Delegate)
            {
                return value;
            }
            // Shared instances and cycles stay shared in the copy; without [SerializeReference],
            // Unity's serializer gives each field its own separate copy.
            if (_copiedValues.TryGetValue(value, out object copied))
            {
                return copied;
            }
            if (value is Array array && array.Rank == 1)
            {
                Array arrayCopy = Array.CreateInstance(type.GetElementType(), array.Length);
                _copiedValues[value] = arrayCopy;
                for (int i = 0; i < array.Length; i++)
                {
                    arrayCopy.SetValue(CopyValue(array.GetValue(i)), i);
                }
                return arrayCopy;
            }
            if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>))
            {
                var listCopy = (IList)Activator.CreateInstance(type);
                _copiedValues[value] = listCopy;
                foreach (object item in (IList)value)
                {
                    listCopy.Add(CopyValue(item));
                }
                return listCopy;
            }
            // Unity does not serialize dictionaries, so in Unity the copy keeps its own initial
            // value instead of this copy.
            if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(Dictionary<,>))
            {
                var dictionaryCopy = (IDictionary)Activator.CreateInstance(type);
                _copiedValues[value] = dictionaryCopy;
                foreach (DictionaryEntry entry in (IDictionary)value)
                {
                    dictionaryCopy.Add(CopyValue(entry.Key), CopyValue(entry.Value));
                }
                return dictionaryCopy;
            }
            if (IsSerializableClass(type))
            {
                object instance = type.GetConstructor(AnyInstance, null, Type.EmptyTypes, null) != null
                    ? Activator.CreateInstance(type, true)
                    : RuntimeHelpers.GetUninitializedObject(type);
                _copiedValues[value] = instance;
                CopyFields(value, instance, typeof(object));
                return instance;
            }
            // Other reference values, such as a HashSet, are shared with the original; Unity skips
            // such fields.
            return value;
        }

        /// <summary>A [Serializable] class of the game or the stand-ins (not of the .NET library).</summary>
        private static bool IsSerializableClass(Type type)
        {
            return type.IsDefined(typeof(SerializableAttribute), false)
                && type.Assembly != typeof(object).Assembly
                && !(type.Namespace ?? string.Empty).StartsWith("System", StringComparison.Ordinal);
        }
    }
}
