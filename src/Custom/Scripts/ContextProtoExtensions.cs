/*
 * Copies components from one Entitas entity onto another, or onto a freshly created one. For each
 * component index, a new instance of the same type is created on the target and given the source's
 * public member values. It can then adjust itself through IAfterCopy before it is added to or
 * replaced on the target.
 */
using Entitas;
using Entitas.Utils;

namespace Custom.Scripts
{
    public static class ContextProtoExtensions
    {
        /// Creates a copy of an entity on the context 
        public static TEntity CloneEntityExt<TEntity>(this IContext<TEntity> context, IEntity entity,
            bool replaceExisting = false, params int[] indices)
            where TEntity : class, IEntity
        {
            var copiedEntity = context.CreateEntity();
            entity.CopyToExt(copiedEntity, replaceExisting, indices);
            return copiedEntity;
        }
        
        public static void CopyToExt(this IEntity entity, IEntity target, bool replaceExisting = false,
            params int[] indices)
        {
            // An empty indices array means every component the source currently has.
            var entityIndices = indices.Length == 0 ? entity.GetComponentIndices() : indices;

            foreach (var index in entityIndices)
            {
                var component = entity.GetComponent(index);
                var clonedComponent = target.CreateComponent(index, component.GetType());

                component.CopyPublicMemberValues(clonedComponent);
            
                // Runs after the values are copied and before the component is attached to the
                // target.
                var afterCopyComp = clonedComponent as IAfterCopy;
                if (afterCopyComp != null)
                {
                    afterCopyComp.AfterCopy();
                }

                // Adding an index the target already has raises an Entitas error, so pass
                // replaceExisting when overwriting.
                if (replaceExisting)
                    target.ReplaceComponent(index, clonedComponent);
                else
                    target.AddComponent(index, clonedComponent);
            }
        }
    }
}
