// Stand-in for the Entitas ECS library (not served by any registry): a small working replacement written from its callers.
using System;

namespace Entitas {

    /// <summary>
    /// Thrown when the ECS is used against its rules; the hint says how to avoid it.
    /// </summary>
    public class EntitasException : Exception {

        public EntitasException(string message, string hint)
            : base(hint != null ? message + "\n" + hint : message) {
        }
    }
}
