// Stand-in for the Entitas ECS library (not served by any registry): a small working replacement written from its callers.
using System;

namespace Entitas {

    /// <summary>
    /// Names a context and its components; position i of both arrays describes component index i.
    /// </summary>
    public class ContextInfo {

        public readonly string name;
        public readonly string[] componentNames;
        public readonly Type[] componentTypes;

        public ContextInfo(string name, string[] componentNames, Type[] componentTypes) {
            this.name = name;
            this.componentNames = componentNames;
            this.componentTypes = componentTypes;
        }
    }
}
