/*
 * Supplies a value of type T when asked.
 */
namespace Custom.Sources
{
    public interface IProvider<T>
    {
        T Get();
    }
}
