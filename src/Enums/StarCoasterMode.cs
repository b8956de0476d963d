namespace Butler2.Enums
{
    /// <summary>
    /// The mode sent in the LPROG line, as ProgramStarGuestModel.GetMode picks it.
    /// </summary>
    public enum StarCoasterMode
    {
        GuestCoasterVibeOn = 0,
        GuestCoasterVibeOff = 1,
        GuestPagerVibeOn = 2,
        GuestPagerVibeOff = 3,
        StarPagerVibeOn = 4,
        StarPagerVibeOff = 5
    }
}
