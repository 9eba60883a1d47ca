// Stand-in for the Entitas ECS library (not served by any registry): a small working replacement written from its callers.
using System;

namespace Entitas.CodeGeneration.Attributes {

    /// <summary>
    /// Marks a component that at most one entity of its context holds.
    /// </summary>
    public sealed class UniqueAttribute : Attribute {
    }
}
