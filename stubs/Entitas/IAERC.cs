// Stand-in for the Entitas ECS library (not served by any registry): a small working replacement written from its callers.
namespace Entitas {

    /// <summary>
    /// Counts who holds on to an entity (automatic entity reference counting).
    /// </summary>
    public interface IAERC {

        int retainCount { get; }

        void Retain(object owner);

        void Release(object owner);
    }
}
