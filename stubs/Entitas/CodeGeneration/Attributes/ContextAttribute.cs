// Stand-in for the Entitas ECS library (not served by any registry): a small working replacement written from its callers.
using System;

namespace Entitas.CodeGeneration.Attributes {

    /// <summary>
    /// Base of the attributes that place a component in a context; the name is the context's.
    /// Nothing here reads it: the generated code already holds what it decided.
    /// </summary>
    public class ContextAttribute : Attribute {

        public ContextAttribute(string contextName) {
        }
    }
}
