/*
 * Tests ButlerConfigurationModel and two of its row models against a fixed 26-line configuration.
 * They check that Init followed by ToCmdString gives back the compared lines under two time
 * separators, and that PrepareWriteCmd sends its commands in a set order. They also check that a
 * line with wrong columns or identifier is refused with that line in the message, and how lockout
 * and auto on/off rows turn their numbers into flags. Lines and Loaded build the shared input,
 * which HelperTests also uses.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Threading;
using Butler2.Exceptions;
using Butler2.Model;
using Xunit;

// Controls made on two threads at once crash Mono, so no test runs beside another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Butler2.Tests
{
    public class ConfigurationTests
    {
        /// <summary>
        /// A const so that InlineData attributes can use it as well as the default arguments below.
        /// </summary>
        public const string StarExin = "EXIN,1,12,0,5,1,0";

        /// <summary>
        /// A 26-line configuration as the transmitter reports it; nothing reads lines 17 to 21.
        /// </summary>
        public static string[] Lines(string exin = StarExin)
        {
            // Each index is the slot a model reads: the RID line sits at 4, LCKT at 14, the exin
            // argument at 15 and RPGSET at 25, matching the indexes the failure cases replace.
            return new[]
            {
                "VER,2.10", "CPU647", "SERIAL,12345", "UID,0", "RID,3",
                "RONT0,7,30", "ROFFT0,22,5", "RONT1,255,255", "ROFFT1,255,255", "RONT2,255,255", "ROFFT2,255,255",
                "GPEN,1", "BEEP,0", "LOCK,1,2,3,0,0", "LCKT,45", exin, "LOWBAT,1,5,Low battery",
                "", "", "", "", "",
                "ACKPGR,1,7,Call back", "SECPGR,0,99", "CNCLMSG,0,no message", "RPGSET,15",
            };
        }

        /// <summary>
        /// Init runs on the lines as given, so a malformed exin makes this helper throw
        /// ButlerInitException before any assertion runs.
        /// </summary>
        public static ButlerConfigurationModel Loaded(string exin = StarExin)
        {
            var model = new ButlerConfigurationModel();
            model.Init(Lines(exin));
            return model;
        }

        /// <summary>
        /// Runs once with the STAR row and ':' as time separator, once with a named row and '.', so
        /// the output must not change with the culture's separator.
        /// </summary>
        [Theory]
        [InlineData(StarExin, ":")]
        [InlineData("EXIN,1,3,1,Front door,1,0", ".")]
        public void InitThenToCmdStringGivesTheSameLines(string exin, string timeSeparator)
        {
            var lines = Lines(exin);
            // InvariantCulture is read-only, so its TimeSeparator can only be set on a clone.
            var culture = (CultureInfo)CultureInfo.InvariantCulture.Clone();
            culture.DateTimeFormat.TimeSeparator = timeSeparator;
            var before = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = culture;
            string[] result;
            // The finally restores the thread's culture even when Loaded or ToCmdString throws, so
            // later tests on this thread keep their culture.
            try
            {
                result = Loaded(exin).ToCmdString();
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = before;
            }

            Assert.Equal(26, result.Length);
            // Slots 1, 3, 12 and 17 to 21 are left out, so the written lines there may differ from
            // the input.
            foreach (var slot in new[] { 0, 2, 4, 5, 6, 7, 8, 9, 10, 11, 13, 14, 15, 16, 22, 23, 24, 25 })
            {
                Assert.Equal(lines[slot], result[slot]);
            }
        }

        [Fact]
        public void PrepareWriteCmdSendsClockThenInputThenAdvancedLines()
        {
            var result = Loaded().PrepareWriteCmd();

            // The SETT line comes first and is only matched by shape: two numbers of one or two
            // digits.
            Assert.Matches(@"^SETT,\d{1,2},\d{1,2}\n\r$", result[0]);
            // Each later line is compared without its last two characters. The order runs from the
            // input row through the on/off times, battery, acknowledge and RPG lines to lockout.
            // GPEN and RID keep their input names, and RPGSET becomes SRPG.
            Assert.Equal(
                new[]
                {
                    "SEXIN,1,12,0,5,1,0", "SONT0,7,30", "SOFFT0,22,5", "SONT1,255,255", "SOFFT1,255,255",
                    "SONT2,255,255", "SOFFT2,255,255", "SLOWBAT,1,5,Low battery", "SACKPGR,1,7,Call back",
                    "SRPG,15", "SLOCK,1,2,3,0,0", "SLCKT,45", "GPEN,1", "RID,3",
                },
                result.Skip(1).Select(line => line.Substring(0, line.Length - 2)));
            // The ending is newline then carriage return, in that order, on every line including
            // SETT.
            Assert.All(result, line => Assert.EndsWith("\n\r", line));
        }

        /// <summary>
        /// Each case puts a bad line in one slot. Slot 4 gets a wrong identifier, slot 25 one
        /// column too many, and slot 15 an input row one column short.
        /// </summary>
        [Theory]
        [InlineData(2, "SERIAL,1,2")]
        [InlineData(4, "SYS,3")]
        [InlineData(7, "RONT1,255")]
        [InlineData(16, "LOBAT,1,5,Low battery")]
        [InlineData(14, "LOCK,45")]
        [InlineData(22, "ACK,1,7,Call back")]
        [InlineData(25, "RPGSET,15,1")]
        [InlineData(15, "EXIN,1,12,0,5,1")]
        public void InitRejectsALineWithWrongColumnsOrIdentifier(int slot, string line)
        {
            var lines = Lines();
            lines[slot] = line;

            // A fresh model is used rather than Loaded, which would build its own unchanged lines.
            var error = Assert.Throws<ButlerInitException>(() => new ButlerConfigurationModel().Init(lines));
            Assert.Contains(line, error.Message);
        }

        /// <summary>
        /// The interval alone sets the flags. With 0 the row is disabled and always on, with 45
        /// enabled and timed, and with 179 enabled and always on. In every case the LCKT line
        /// written back keeps the number read.
        /// </summary>
        [Theory]
        [InlineData(0, false, true, "LCKT,0")]
        [InlineData(45, true, false, "LCKT,45")]
        [InlineData(179, true, true, "LCKT,179")]
        public void LockoutIntervalDecidesEnabledAndAlwaysOn(int interval, bool enabled, bool alwaysOn, string written)
        {
            var model = new LockoutSettingsModel("LOCK", "LCKT");
            model.Init("LOCK,1,1,1,0,0", "LCKT," + interval);

            Assert.Equal(enabled, model.Enabled);
            Assert.Equal(alwaysOn, model.AlwaysOn);
            Assert.Equal(enabled && !alwaysOn, model.IsIntervalEnabled);
            // Index 1 of ToCmdString's result is the LCKT line; index 0 is the LOCK line.
            Assert.Equal(written, model.ToCmdString()[1]);
        }

        /// <summary>
        /// An on-hour of 255 disables the row. The 99s of the off line do not reach the output,
        /// which is 255,255 on both lines.
        /// </summary>
        [Fact]
        public void AutoOnHourOf255DisablesTheRowWithoutReadingTheOffLine()
        {
            var model = new AutoOnOffRowModel("RONT0", "ROFFT0", 1);
            model.Init("RONT0,255,0", "ROFFT0,99,99");

            Assert.False(model.Enabled);
            Assert.Equal(new[] { "RONT0,255,255", "ROFFT0,255,255" }, model.ToCmdString());
        }
    }
}
