// Stand-in for the Entitas ECS library (not served by any registry): a small working replacement written from its callers.
namespace Entitas {

    /// <summary>
    /// Anything that Systems can hold.
    /// </summary>
    public interface ISystem {
    }

    public interface IInitializeSystem : ISystem {

        void Initialize();
    }

    public interface IExecuteSystem : ISystem {

        void Execute();
    }

    public interface ICleanupSystem : ISystem {

        void Cleanup();
    }

    /// <summary>
    /// A system that runs on what its collector gathered.
    /// </summary>
    public interface IReactiveSystem : IExecuteSystem {

        void Activate();
        void Deactivate();
        void Clear();
    }
}
