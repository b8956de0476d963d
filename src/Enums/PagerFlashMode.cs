namespace Butler2.Enums
{
    /// <summary>
    /// The flash mode of a pager other than STAR; the number is the device line's mode column.
    /// </summary>
    public enum PagerFlashMode
    {
        OneSec = 0,
        TwoSec = 1,
        ThreeSec = 2
    }
}
