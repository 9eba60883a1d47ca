namespace Custom.Scripts
{
    /// <summary>
    /// A component that fixes itself up after its public values were copied from a prototype.
    /// </summary>
    public interface IAfterCopy
    {
        void AfterCopy();
    }
}
