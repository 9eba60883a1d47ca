using System;
using System.Collections.Generic;
using Entitas;
using Entitas.Utils;
using Sirenix.OdinInspector;

namespace Custom.Scripts
{
    /// <summary>
    /// Holds the prototypes by name and makes entities from them.
    /// </summary>
    public class BaseProtoHolder<TProto, TEntity, TContext> : SerializedMonoBehaviour
        where TProto : EntityProto<TEntity, TContext>
        where TEntity : class, IEntity
        where TContext : IContext<TEntity>
    {
        private static BaseProtoHolder<TProto, TEntity, TContext> _instance;
        public static BaseProtoHolder<TProto, TEntity, TContext> Instance => _instance;

        public Dictionary<string, TProto> Prototypes { get; } = new Dictionary<string, TProto>();

        protected virtual void Awake()
        {
            _instance = this;
        }

        /// <summary>
        /// A new entity in the context with copies of the prototype's components.
        /// </summary>
        public TEntity Clone(string protoName, TContext context)
        {
            var entity = context.CreateEntity();
            ApplyTo(protoName, entity, false);
            return entity;
        }

        /// <summary>
        /// Copies the prototype's components onto the entity; a component it already has is
        /// replaced only when replaceExisting is set.
        /// </summary>
        public void ApplyTo(string protoName, TEntity entity, bool replaceExisting)
        {
            foreach (var component in Prototypes[protoName].Components)
            {
                var type = component.GetType();
                var index = Array.IndexOf(entity.contextInfo.componentTypes, type);
                if (entity.HasComponent(index) && !replaceExisting)
                    continue;

                var copy = entity.CreateComponent(index, type);
                component.CopyPublicMemberValues(copy);
                (copy as IAfterCopy)?.AfterCopy();
                entity.ReplaceComponent(index, copy);
            }
        }
    }
}
