using System;
using System.Collections.Generic;
using System.Globalization;
using Butler2.Exceptions;

namespace Butler2.Model
{
    using System.Diagnostics;
    using System.Reflection;

    using Butler2.Helper;

    using log4net;

    /// <summary>
    /// One timed on/off pair. Each line is "identifier,hour,minute". An hour of 255 on the on line
    /// means the pair is disabled.
    /// </summary>
    public class AutoOnOffRowModel : NotifyPropertyChangedBase
    {
        /// <summary>
        /// The log
        /// </summary>
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// The automatic on
        /// </summary>
        private DateTime autoOn;

        /// <summary>
        /// The automatic off
        /// </summary>
        private DateTime autoOff;

        /// <summary>
        /// The enabled
        /// </summary>
        private bool enabled;

        /// <summary>
        /// The on identifier
        /// </summary>
        private string onIdentifier;

        /// <summary>
        /// The off identifier
        /// </summary>
        private string offIdentifier;

        /// <summary>
        /// The index
        /// </summary>
        private int index;

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="AutoOnOffRowModel"/> is enabled.
        /// </summary>
        /// <value>
        ///   <c>true</c> if enabled; otherwise, <c>false</c>.
        /// </value>
        public bool Enabled
        {
            get
            {
                return this.enabled;
            }

            set
            {
                // Changing the flag raises AutoOn and AutoOff, so bindings on both times refresh.
                if (this.CheckPropertyChanged("Enabled", ref this.enabled, ref value))
                {
                    this.NotifyPropertyChanged("AutoOn");
                    this.NotifyPropertyChanged("AutoOff");
                }
            }
        }

        /// <summary>
        /// Gets or sets the automatic on.
        /// </summary>
        /// <value>
        /// The automatic on.
        /// </value>
        public DateTime AutoOn
        {
            get
            {
                return this.autoOn;
            }

            set
            {
                if (this.CheckPropertyChanged("AutoOn", ref this.autoOn, ref value))
                {
                    this.NotifyPropertyChanged("AutoOn");
                }
            }
        }

        /// <summary>
        /// Gets or sets the automatic off.
        /// </summary>
        /// <value>
        /// The automatic off.
        /// </value>
        public DateTime AutoOff
        {
            get
            {
                return this.autoOff;
            }

            set
            {
                if (this.CheckPropertyChanged("AutoOff", ref this.autoOff, ref value))
                {
                    this.NotifyPropertyChanged("AutoOff");
                }
            }
        }

        /// <summary>
        /// Gets or sets the off identifier.
        /// </summary>
        /// <value>
        /// The off identifier.
        /// </value>
        public string OffIdentifier
        {
            get
            {
                return this.offIdentifier;
            }

            set
            {
                this.offIdentifier = value;
            }
        }

        /// <summary>
        /// Gets or sets the on identifier.
        /// </summary>
        /// <value>
        /// The on identifier.
        /// </value>
        public string OnIdentifier
        {
            get
            {
                return this.onIdentifier;
            }

            set
            {
                this.onIdentifier = value;
            }
        }

        /// <summary>
        /// Gets or sets the index.
        /// </summary>
        /// <value>
        /// The index.
        /// </value>
        public int Index
        {
            get
            {
                return this.index;
            }

            set
            {
                this.index = value;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AutoOnOffRowModel"/> class.
        /// </summary>
        public AutoOnOffRowModel()
        {
            this.SetInitialValues();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AutoOnOffRowModel"/> class.
        /// </summary>
        /// <param name="onValue">The on value.</param>
        /// <param name="offValue">The off value.</param>
        /// <param name="index">The index.</param>
        public AutoOnOffRowModel(string onValue, string offValue, int index)
        {
            // SetInitialValues is not called here, so both times stay DateTime.MinValue until Init
            // or Reset runs.
            this.OnIdentifier = onValue;
            this.OffIdentifier = offValue;
            this.Index = index;
        }

        /// <summary>
        /// Inits the specified on data.
        /// </summary>
        /// <param name="onData">The on data.</param>
        /// <param name="offData">The off data.</param>
        public void Init(string onData, string offData)
        {
            // Each line must have exactly three columns and start with this row's own identifier.
            var onValues = onData.Split(',');
            var offValues = offData.Split(',');
            if (onValues.Length != 3)
            {
                log.Error(string.Format("Unable to initialize AutoOnOffRowModel with {0}. It should contain 3 columns", onData));
                throw new ButlerInitException(string.Format("Unable to initialize AutoOnOffRowModel with {0}. It should contain 3 columns", onData));
            }

            if (offValues.Length != 3)
            {
                log.Error(string.Format("Unable to initialize AutoOnOffRowModel with {0}. It should contain 3 columns", offData));
                throw new ButlerInitException(string.Format("Unable to initialize AutoOnOffRowModel with {0}. It should contain 3 columns", offData));
            }

            if (!onValues[0].Equals(this.OnIdentifier))
            {
                log.Error(string.Format("Unable to initialize AutoOnOffRowModel with {0}. It should start with {1}", onData, this.OnIdentifier));
                throw new ButlerInitException(string.Format("Unable to initialize AutoOnOffRowModel with {0}. It should start with {1}", onData, this.OnIdentifier));
            }

            if (!offValues[0].Equals(this.OffIdentifier))
            {
                log.Error(string.Format("Unable to initialize AutoOnOffRowModel with {0}. It should start with {1}", offData, this.OffIdentifier));
                throw new ButlerInitException(string.Format("Unable to initialize AutoOnOffRowModel with {0}. It should start with {1}", offData, this.OffIdentifier));
            }

            // Only the on line's hour decides the flag. When it is 255, the off line's numbers are
            // never parsed. Non-numeric text throws FormatException.
            this.Enabled = !(Convert.ToInt32(onValues[1]) == 255);
            if (this.Enabled)
            {
                var currDt = DateTime.Today;
                // The device hour and minute are placed on today's date, and only HH:mm is written
                // back. An hour outside 0-23 or a minute outside 0-59 throws
                // ArgumentOutOfRangeException.
                this.AutoOn = new DateTime(currDt.Year, currDt.Month, currDt.Day, Convert.ToInt32(onValues[1]), Convert.ToInt32(onValues[2]), 0);
                this.AutoOff = new DateTime(currDt.Year, currDt.Month, currDt.Day, Convert.ToInt32(offValues[1]), Convert.ToInt32(offValues[2]), 0);
            }
            else
            {
                // Midnight serves only as the displayed time while disabled. ToCmdString writes
                // 255 instead of it.
                this.AutoOn = Convert.ToDateTime("12:00 AM");
                this.AutoOff = Convert.ToDateTime("12:00 AM");
            }

            log.Debug(string.Format("Init AutoOnOff model with values {0},{1},{2}", onValues[0], onValues[1], onValues[2]));
            log.Debug(string.Format("Init AutoOnOff model with values {0},{1},{2}", offValues[0], offValues[1], offValues[2]));
        }

        /// <summary>
        /// Prepares the write command.
        /// </summary>
        /// <returns>Result</returns>
        public List<string> PrepareWriteCmd()
        {
            var result = new List<string>();
            var returnValue = this.ToCmdString();
            // Substring(1) drops the identifier's first character before "S" is prepended. For
            // example, "RONT0,7,30" becomes "SONT0,7,30\n\r".
            result.Add("S" + returnValue[0].Substring(1) + "\n\r");
            result.Add("S" + returnValue[1].Substring(1) + "\n\r");
            log.Debug(string.Format("Prepare Write command AutoOnOff model with values {0}", "S" + returnValue[0].Substring(1) + "\n\r"));
            log.Debug(string.Format("Prepare Write command AutoOnOff model with values {0}", "S" + returnValue[1].Substring(1) + "\n\r"));
            return result;
        }

        /// <summary>
        /// Converts to command string.
        /// </summary>
        /// <returns></returns>
        public string[] ToCmdString()
        {
            var result = new string[2];
            if (!this.Enabled)
            {
                // A disabled row writes 255 for both hour and minute on both lines. Init reads
                // that back as disabled.
                result[0] = string.Format("{0},{1},{2}", this.OnIdentifier, "255", "255");
                result[1] = string.Format("{0},{1},{2}", this.OffIdentifier, "255", "255");
            }
            else
            {
                string[] TimeValueOn = this.AutoOn.ToString("HH:mm", CultureInfo.InvariantCulture).Split(':');
                string[] TimeValueOff = this.AutoOff.ToString("HH:mm", CultureInfo.InvariantCulture).Split(':');
                // The numbers are converted back to int, so leading zeros are dropped. For
                // example, 07:05 gives "RONT0,7,5".
                result[0] = string.Format("{0},{1},{2}", this.OnIdentifier, Convert.ToInt32(TimeValueOn[0]), Convert.ToInt32(TimeValueOn[1]));
                result[1] = string.Format("{0},{1},{2}", this.OffIdentifier, Convert.ToInt32(TimeValueOff[0]), Convert.ToInt32(TimeValueOff[1]));
                log.Debug(string.Format("CMD: AutoOnOff model with values {0}", result[0] + "\n" + result[1]));
            }

            return result;
        }

        /// <summary>
        /// Sets the initial values.
        /// </summary>
        private void SetInitialValues()
        {
            this.AutoOn = Convert.ToDateTime("12:00 AM");
            this.AutoOff = Convert.ToDateTime("12:00 AM");
            this.Enabled = false;
        }

        /// <summary>
        /// Resets this instance.
        /// </summary>
        internal void Reset()
        {
            this.SetInitialValues();
        }
    }
}
