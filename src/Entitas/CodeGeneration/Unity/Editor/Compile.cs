/*
 * Holds Compile, an internal class whose empty constructor does nothing.
 */
namespace Entitas.CodeGeneration.Unity.Editor {
    internal class Compile {
        public Compile() {
        }
    }
}
