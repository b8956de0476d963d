/*
 * Holds pager programming settings and turns them into one "LPROG" command line. Each of the three
 * two-way choices (star or coaster, guest or manager, vibration on or off) lives in a single bool,
 * with a paired property exposing its negation. Setting either side of a pair notifies both names,
 * so controls bound to either option stay in step. GetMode derives StarCoasterMode from the three
 * bools every time a command string is built and stores it in the property.
 */
using Butler2.Enums;
using Butler2.Helper;
using System;
using System.Collections.Generic;
using System.Reflection;

namespace Butler2.Model
{
    public class ProgramStarGuestModel : NotifyPropertyChangedBase
    {
        #region Static members
        public static readonly log4net.ILog log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        #endregion

        #region Private Properties
        private int pagerNumber;

        private int systemId;

        /// <summary>
        /// True means star pager and false means coaster pager; this one field backs both StarPager
        /// and CoasterPager.
        /// </summary>
        private bool starPager;

        private bool guestMode;

        private bool vibeOn;

        /// <summary>
        /// Any value assigned directly is replaced the next time GetMode runs, because every
        /// combination of the three flags matches one of its branches.
        /// </summary>
        private StarCoasterMode starCoasterMode;
        #endregion

        #region Public properties
        public int PagerNumber
        {
            get { return this.pagerNumber; }
            set
            {
                if (CheckPropertyChanged("PagerNumber", ref this.pagerNumber, ref value))
                {
                    NotifyPropertyChanged("PagerNumber");
                }
            }
        }

        public int SystemId
        {
            get { return this.systemId; }
            set
            {
                if (CheckPropertyChanged("SystemId", ref this.systemId, ref value))
                {
                    NotifyPropertyChanged("SystemId");
                }
            }
        }

        public StarCoasterMode StarCoasterMode
        {
            get { return this.starCoasterMode; }
            set
            {
                if (CheckPropertyChanged("StarCoasterMode", ref this.starCoasterMode, ref value))
                {
                    NotifyPropertyChanged("StarCoasterMode");
                }
            }
        }

        public bool StarPager
        {
            get { return this.starPager; }
            set
            {
                if (CheckPropertyChanged("StarPager", ref this.starPager, ref value))
                {
                    NotifyPropertyChanged("StarPager");
                    // Both names are raised because CoasterPager reads the same field inverted.
                    NotifyPropertyChanged("CoasterPager");
                }
            }
        }

        public bool CoasterPager
        {
            get { return !this.starPager; }
            set
            {
                // The field stores the opposite option, so the incoming value is negated before
                // comparing; e.g. CoasterPager = true stores starPager = false.
                bool temp = !value;
                if (CheckPropertyChanged("CoasterPager", ref this.starPager, ref temp))
                {
                    NotifyPropertyChanged("CoasterPager");
                    NotifyPropertyChanged("StarPager");
                }
            }
        }

        public bool GuestMode
        {
            get { return this.guestMode; }
            set
            {
                if (CheckPropertyChanged("GuestMode", ref this.guestMode, ref value))
                {
                    NotifyPropertyChanged("GuestMode");
                    NotifyPropertyChanged("ManagerMode");
                }
            }
        }

        public bool ManagerMode
        {
            get { return !this.guestMode; }
            set
            {
                // Same inversion as CoasterPager: ManagerMode = true stores guestMode = false.
                bool temp = !value;
                if (CheckPropertyChanged("ManagerMode", ref this.guestMode, ref temp))
                {
                    NotifyPropertyChanged("GuestMode");
                    NotifyPropertyChanged("ManagerMode");
                }
            }
        }

        public bool VibeOn
        {
            get { return this.vibeOn; }
            set
            {
                if (CheckPropertyChanged("VibeOn", ref this.vibeOn, ref value))
                {
                    NotifyPropertyChanged("VibeOn");
                    NotifyPropertyChanged("VibeOff");
                }
            }
        }

        public bool VibeOff
        {
            get { return !this.vibeOn; }
            set
            {
                bool temp = !value;
                if (CheckPropertyChanged("VibeOff", ref this.vibeOn, ref temp))
                {
                    NotifyPropertyChanged("VibeOn");
                    NotifyPropertyChanged("VibeOff");
                }
            }
        }
        public bool IsStarEnabled
        {
            // CoasterPager is always the negation of StarPager, so this evaluates to the same
            // value as StarPager.
            get { return !this.CoasterPager && this.StarPager; }
        }
        #endregion

        #region Constructor

        /// <summary>
        /// Defaults are pager 1, system 1, star pager, guest mode and vibration on, which GetMode
        /// maps to GuestPagerVibeOn. The mode field keeps the enum's zero value until GetMode first
        /// runs.
        /// </summary>
        public ProgramStarGuestModel()
        {
            this.pagerNumber = 1;
            this.systemId = 1;
            this.starPager = true;
            this.guestMode = true;
            this.vibeOn = true;
        }
        #endregion

        #region Public Methods
        public List<string> PrepareWriteCmd()
        {
            List<string> writeCmdList = new List<string>();
            // The list always holds exactly one entry, terminated by "\n\r".
            writeCmdList.Add(ToCmdString() + "\n\r");
            // ToCmdString is called again here for the log message, so GetMode runs a second time
            // and another CMD line is logged.
            log.Info(String.Format("Prepare Write command for Star Guest Model {0}", ToCmdString() + "\n\r"));
            return writeCmdList;
        }

        public string ToCmdString()
        {
            // The command is the fixed "LPROG" tag, then pager number, system id and the integer
            // mode, separated by commas.
            string cmd = String.Format("{0},{1},{2},{3}", "LPROG", PagerNumber, SystemId, GetMode());
            log.Info(String.Format("CMD: Star Guest Model :- {0}", cmd));
            return cmd;
        }

        public int GetMode()
        {
            // The checks run without else, but only one can hold for a given state because each
            // pair of flags is exclusive. Coaster pagers ignore guest/manager and depend only on
            // vibration.
            if (this.CoasterPager && this.VibeOn)
                this.StarCoasterMode = StarCoasterMode.GuestCoasterVibeOn;

            if (this.CoasterPager && this.VibeOff)
                this.StarCoasterMode = StarCoasterMode.GuestCoasterVibeOff;

            if (this.StarPager && this.GuestMode && this.VibeOn)
                this.StarCoasterMode = StarCoasterMode.GuestPagerVibeOn;

            if (this.StarPager && this.GuestMode && this.VibeOff)
                this.StarCoasterMode = StarCoasterMode.GuestPagerVibeOff;

            if (this.StarPager && this.ManagerMode && this.VibeOn)
                this.StarCoasterMode = StarCoasterMode.StarPagerVibeOn;

            if (this.StarPager && this.ManagerMode && this.VibeOff)
                this.StarCoasterMode = StarCoasterMode.StarPagerVibeOff;

            // The enum's underlying integer is what goes into the command; assigning the property
            // above also raises StarCoasterMode change notifications when the mode differs.
            return Convert.ToInt32(this.StarCoasterMode);
        }
        #endregion
    }
}
