/*
 * Tests the lines ProgramPagersModel.PrepareWriteCmd returns for a tab's text. "TabPage: {Alpha}"
 * gives an FPROG line, a WPROG line and lines for each of the five groups. The star tab text gives
 * a single LPROG line. Every line ends in "\n\r".
 */
using Butler2.Model;
using Xunit;

namespace Butler2.Tests
{
    public class ProgramPagersModelTests
    {
        [Fact]
        public void AlphaTabWithGroupsOffSendsOnlyGprog99ForEachGroup()
        {
            // With groups off, FPROG starts with 1, WPROG carries an empty message, and each group
            // sends only GPROG with pager 99.
            var result = new ProgramPagersModel().PrepareWriteCmd("TabPage: {Alpha}");

            Assert.Equal(
                new[] { "FPROG,1,911,1\n\r", "WPROG,\n\r", "GPROG,1,99\n\r", "GPROG,2,99\n\r", "GPROG,3,99\n\r", "GPROG,4,99\n\r", "GPROG,5,99\n\r" },
                result);
        }

        [Fact]
        public void AlphaTabWithGroupsOnSendsNameAndPagerForEachGroup()
        {
            var model = new ProgramPagersModel();
            var alpha = model.ProgramAlphaModel;
            // Turning groups on makes FPROG start with 100 and gives each group a GNPROG line
            // before its GPROG line. The 12 lines are FPROG, WPROG and two for each of five
            // groups; unnamed group 2 sends an empty name and pager 99.
            alpha.GroupEnabled = true;
            alpha.WelcomeMessage = "Welcome";
            alpha.GroupPagingModel[0].GroupName = "Kitchen";
            alpha.GroupPagingModel[0].GroupPagerNo = 12;

            var result = model.PrepareWriteCmd("TabPage: {Alpha}");

            Assert.Equal(12, result.Count);
            Assert.Equal(new[] { "FPROG,100,911,1\n\r", "WPROG,Welcome\n\r", "GNPROG,1,Kitchen\n\r", "GPROG,1,12\n\r", "GNPROG,2,\n\r", "GPROG,2,99\n\r" }, result.GetRange(0, 6));
        }

        /// <summary>
        /// The last number is a StarCoasterMode value. No star with guest and vibe off gives 1,
        /// star with guest and vibe on gives 2, and star without guest and vibe off gives 5.
        /// </summary>
        [Theory]
        [InlineData(false, true, false, "LPROG,1,1,1\n\r")]
        [InlineData(true, true, true, "LPROG,1,1,2\n\r")]
        [InlineData(true, false, false, "LPROG,1,1,5\n\r")]
        public void OtherTabSendsLprogWithTheModeGetModePicks(bool starPager, bool guestMode, bool vibeOn, string expected)
        {
            var model = new ProgramPagersModel();
            model.ProgramStarGuestModel.StarPager = starPager;
            model.ProgramStarGuestModel.GuestMode = guestMode;
            model.ProgramStarGuestModel.VibeOn = vibeOn;

            Assert.Equal(new[] { expected }, model.PrepareWriteCmd("TabPage: {Star}"));
        }
    }
}
