// Stand-in for the Entitas ECS library (not served by any registry): a small working replacement written from its callers.
using System.Collections.Generic;

namespace Entitas {

    /// <summary>
    /// Keeps the set of owners of one entity: an owner retains at most once and releases only
    /// what it retained.
    /// </summary>
    public sealed class SafeAERC : IAERC {

        readonly IEntity _entity;
        readonly HashSet<object> _owners = new HashSet<object>(ReferenceEqualityComparer.Instance);

        public SafeAERC(IEntity entity) {
            _entity = entity;
        }

        public int retainCount { get { return _owners.Count; } }

        public void Retain(object owner) {
            if (!_owners.Add(owner)) {
                throw new EntitasException("Could not retain " + _entity + "!\n" + owner + " already retains it.",
                    "An owner may retain an entity only once; release it before retaining it again.");
            }
        }

        public void Release(object owner) {
            if (!_owners.Remove(owner)) {
                throw new EntitasException("Could not release " + _entity + "!\n" + owner + " does not retain it.",
                    "Only an owner that retained the entity may release it.");
            }
        }
    }
}
