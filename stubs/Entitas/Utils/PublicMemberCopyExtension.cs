// Stand-in for the Entitas ECS library (not served by any registry): a small working replacement written from its callers.
using System.Reflection;

namespace Entitas.Utils {

    public static class PublicMemberCopyExtension {

        /// <summary>
        /// Copies each public instance field and each public read/write property of source to
        /// target, by reference (a shallow copy).
        /// </summary>
        public static void CopyPublicMemberValues(this object source, object target) {
            var type = source.GetType();
            foreach (var field in type.GetFields(BindingFlags.Public | BindingFlags.Instance)) {
                if (!field.IsInitOnly) {
                    field.SetValue(target, field.GetValue(source));
                }
            }
            foreach (var property in type.GetProperties(BindingFlags.Public | BindingFlags.Instance)) {
                if (property.CanRead && property.CanWrite && property.GetIndexParameters().Length == 0
                    && property.GetGetMethod() != null && property.GetSetMethod() != null) {
                    property.SetValue(target, property.GetValue(source));
                }
            }
        }
    }
}
