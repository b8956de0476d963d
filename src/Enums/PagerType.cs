namespace Butler2.Enums
{
    /// <summary>
    /// The pager type of an external input row; the number is the device line's type column.
    /// </summary>
    public enum PagerType
    {
        STAR = 0,
        ALPHA = 1,
        GUEST = 2
    }
}
