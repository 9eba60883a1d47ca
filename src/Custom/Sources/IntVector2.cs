namespace Custom.Sources
{
    /// <summary>
    /// A tile coordinate.
    /// </summary>
    public struct IntVector2
    {
        public int X;
        public int Y;
    }
}
