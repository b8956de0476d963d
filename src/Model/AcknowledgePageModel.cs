using System;
using System.Collections.Generic;
using Butler2.Exceptions;
using Butler2.Helper;

namespace Butler2.Model
{
    using System.Diagnostics;
    using System.Reflection;

    using log4net;

    /// <summary>
    /// Holds one acknowledge-page setting line of four comma-separated columns: identifier, enabled
    /// flag, pager number and message. Init also copies the enabled flag onto the repage model.
    /// </summary>
    public class AcknowledgePageModel : NotifyPropertyChangedBase
    {
        /// <summary>
        /// The log
        /// </summary>
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// The enabled
        /// </summary>
        private bool enabled;

        /// <summary>
        /// The pager no
        /// </summary>
        private int pagerNo;

        /// <summary>
        /// The pager message
        /// </summary>
        private string pagerMessage;

        /// <summary>
        /// The identifier
        /// </summary>
        private string identifier;

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="AcknowledgePageModel"/> is enabled.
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
                if (this.CheckPropertyChanged("Enabled", ref this.enabled, ref value))
                {
                    // Changing the flag also raises PagerNo and PagerMessage, so bindings on those
                    // fields refresh when the feature is switched on or off.
                    this.NotifyPropertyChanged("Enabled");
                    this.NotifyPropertyChanged("PagerNo");
                    this.NotifyPropertyChanged("PagerMessage");
                }
            }
        }

        /// <summary>
        /// Gets or sets the pager no.
        /// </summary>
        /// <value>
        /// The pager no.
        /// </value>
        public int PagerNo
        {
            get
            {
                return this.pagerNo;
            }

            set
            {
                if (this.CheckPropertyChanged("PagerNo", ref this.pagerNo, ref value))
                {
                    this.NotifyPropertyChanged("PagerNo");
                }
            }
        }

        /// <summary>
        /// Gets or sets the pager message.
        /// </summary>
        /// <value>
        /// The pager message.
        /// </value>
        public string PagerMessage
        {
            get
            {
                return this.pagerMessage;
            }

            set
            {
                if (this.CheckPropertyChanged("PagerMessage", ref this.pagerMessage, ref value))
                {
                    this.NotifyPropertyChanged("PagerMessage");
                }
            }
        }

        /// <summary>
        /// Gets or sets the identifier.
        /// </summary>
        /// <value>
        /// The identifier.
        /// </value>
        public string Identifier
        {
            get
            {
                return this.identifier;
            }

            set
            {
                this.identifier = value;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AcknowledgePageModel"/> class.
        /// </summary>
        public AcknowledgePageModel()
        {
            this.SetInitialValues();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AcknowledgePageModel"/> class.
        /// </summary>
        /// <param name="value">The value.</param>
        public AcknowledgePageModel(string value)
        {
            // Only the identifier is set here. Until Init or Reset runs, Enabled is false, PagerNo
            // is 0 and PagerMessage is null.
            this.Identifier = value;
        }

        /// <summary>
        /// Inits the specified data.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <param name="rpgModel">The repage model.</param>
        /// <exception cref="ButlerInitException"></exception>
        public void Init(string data, RepageModel rpgModel)
        {
            // A message containing a comma splits into more than four columns and is rejected
            // below.
            var values = data.Split(',');
            if (values.Length != 4)
            {
                log.Error(string.Format("Unable to initialize AcknowledgePageModel with {0}. It should contain 4 columns", data));
                throw new ButlerInitException(string.Format("Unable to initialize AcknowledgePageModel with {0}. It should contain 4 columns", data));
            }

            // The comparison is ordinal and case-sensitive, so the first column must match the
            // identifier exactly.
            if (!values[0].Equals(this.Identifier))
            {
                log.Error(string.Format("Unable to initialize AcknowledgePageModel with {0}. It should start with {1}", data, this.Identifier));
                throw new ButlerInitException(string.Format("Unable to initialize AcknowledgePageModel with {0}. It should start with {1}", data, this.Identifier));
            }

            // Only the exact text "1" enables the page. "0", an empty column or any other text
            // disables it.
            this.Enabled = !string.IsNullOrEmpty(values[1]) && values[1].Equals("1");
            // An empty pager column falls back to 1. Non-numeric text throws FormatException from
            // Convert, not ButlerInitException.
            this.PagerNo = string.IsNullOrEmpty(values[2]) ? 1 : Convert.ToInt32(values[2]);
            this.PagerMessage = string.IsNullOrEmpty(values[3]) ? string.Empty : values[3];
            // The repage flag is taken from this line. AdvancedFeaturesTabModel reads the repage
            // line afterwards.
            rpgModel.Enabled = this.Enabled;
            log.Debug(string.Format("Init Acknowledge Page Model with values {0}, {1},{2}", this.Enabled, this.pagerNo, this.PagerMessage));
        }

        /// <summary>
        /// Prepares the write command.
        /// </summary>
        /// <returns>Result</returns>
        public List<string> PrepareWriteCmd()
        {
            var result = new List<string>();
            // The line starts with "S" and ends with LF then CR. For example, enabled, pager 3 and
            // message "Hi" under "ACKPGR" give "SACKPGR,1,3,Hi\n\r".
            result.Add("S" + this.ToCmdString() + "\n\r");
            log.Debug(string.Format("Prepare Write Command string Acknowledge Page Model with values {0}, {1},{2}", "S", this.ToCmdString(), "\n\r"));
            return result;
        }

        /// <summary>
        /// Converts to command string.
        /// </summary>
        /// <returns>Result</returns>
        public string ToCmdString()
        {
            // The flag is written as 1 or 0, which Init reads back as enabled only for "1".
            var enabledValue = this.Enabled ? 1 : 0;

            string result = string.Format(
                                    "{0},{1},{2},{3}",
                                    this.identifier,
                                    enabledValue,
                                    this.pagerNo,
                                    this.PagerMessage);
            log.Debug("CMD:" + result);
            return result;
        }

        /// <summary>
        /// Sets the initial values.
        /// </summary>
        private void SetInitialValues()
        {
            // These defaults match what Init uses for empty columns: disabled, pager 1 and an
            // empty message.
            this.Enabled = false;
            this.PagerNo = 1;
            this.PagerMessage = string.Empty;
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
