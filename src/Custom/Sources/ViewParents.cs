namespace Custom.Sources
{
    /// <summary>
    /// Named holders that views are parented under.
    /// </summary>
    public enum ViewParents
    {
        Chars
    }
}
