namespace Butler2.Enums
{
    /// <summary>
    /// The external setting of an input row; the number is the device line's setting column.
    /// </summary>
    public enum ExternalSettings
    {
        OPEN = 1
    }
}
