namespace Butler2.Enums
{
    /// <summary>
    /// The vibe mode of a STAR pager; the number is the device line's mode column.
    /// </summary>
    public enum PagerVibeMode
    {
        VIBE1 = 0,
        VIBE2 = 1,
        VIBE3 = 2
    }
}
