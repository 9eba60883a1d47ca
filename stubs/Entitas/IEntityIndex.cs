// Stand-in for the Entitas ECS library (not served by any registry): a small working replacement written from its callers.
namespace Entitas {

    /// <summary>
    /// A lookup that a context keeps by name.
    /// </summary>
    public interface IEntityIndex {

        string name { get; }
    }
}
