// Stand-in for the Entitas ECS library (not served by any registry): a small working replacement written from its callers.
namespace Entitas {

    /// <summary>
    /// Marks a class as data that an entity can hold at one component index.
    /// </summary>
    public interface IComponent {
    }
}
