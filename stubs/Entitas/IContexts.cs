// Stand-in for the Entitas ECS library (not served by any registry): a small working replacement written from its callers.
namespace Entitas {

    /// <summary>
    /// The holder of every context of a game.
    /// </summary>
    public interface IContexts {

        IContext[] allContexts { get; }
    }
}
