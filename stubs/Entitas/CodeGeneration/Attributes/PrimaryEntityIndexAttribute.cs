// Stand-in for the Entitas ECS library (not served by any registry): a small working replacement written from its callers.
using System;

namespace Entitas.CodeGeneration.Attributes {

    /// <summary>
    /// Marks the field whose value finds its entity through a primary entity index.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public sealed class PrimaryEntityIndexAttribute : Attribute {
    }
}
