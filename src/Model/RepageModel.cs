/*
 * Holds one repage setting (an enabled flag, an interval and an identifier). Init loads it from a
 * two-field comma-separated line that must begin with the identifier, and PrepareWriteCmd writes
 * it back as an "S"-prefixed command using the identifier's first three characters. Reset restores
 * the defaults the parameterless constructor applies.
 */
using Butler2.Exceptions;
using Butler2.Helper;
using System;
using System.Collections.Generic;
using System.Reflection;

namespace Butler2.Model
{
    public class RepageModel: NotifyPropertyChangedBase
    {
        #region Static members
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        #endregion

        #region Private Properties
        private bool enabled;

        private int repageInterval;

        private string identifier;

        #endregion

        #region Public Properties
        public bool Enabled
        {
            get { return this.enabled; }
            set
            {
                if (CheckPropertyChanged("Enabled", ref this.enabled, ref value))
                {
                    NotifyPropertyChanged("Enabled");
                    // RepageInterval is also raised so anything bound to the interval re-reads it
                    // when the enabled state changes.
                    NotifyPropertyChanged("RepageInterval");
                }   
            }
        }

        public int RepageInterval
        {
            get { return this.repageInterval; }
            set
            {
                if (CheckPropertyChanged("RepageInterval", ref this.repageInterval, ref value))
                {
                    NotifyPropertyChanged("RepageInterval");
                }   
            }
        }

        public string Identifier
        {
            get { return this.identifier; }
            // Plain setter with no change notification; Init and both command builders read this
            // value.
            set { this.identifier = value; }
        }

        #endregion

        #region Constructors
        public RepageModel()
        {
            SetInitialValues();
        }

        /// <summary>
        /// This constructor does not call SetInitialValues, so RepageInterval starts at 0 rather
        /// than 10 until Init or Reset runs.
        /// </summary>
        public RepageModel(string identifier)
        {
            this.Identifier = identifier;
        }
        #endregion

        #region Public Methods
        public void Init(string data)
        {
            // E.g. with Identifier "ABCD", data "ABCD,15" sets the interval to 15. "ABCD,15,3"
            // fails the column check and "XYZ,15" fails the identifier check.
            string[] tokens = data.Split(new char[] { ',' });
            if (tokens.Length != 2)
            {
                log.Error(String.Format("Unable to initialize RepageModel with {0}. It should contain 2 columns", data));
                throw new ButlerInitException(string.Format("Unable to initialize RepageModel with {0}. It should contain 2 columns", data));
            }
            // The comparison is case-sensitive, and a null Identifier never matches, so Init then
            // always throws.
            if (!tokens[0].Equals(this.Identifier))
            {
                log.Error(String.Format("Unable to initialize RepageModel with {0}. It should start with {1}", data, this.Identifier));
                throw new ButlerInitException(string.Format("Unable to initialize RepageModel with {0}. It should start with {1}", data, this.Identifier));
            }

            // Non-numeric text makes Convert.ToInt32 throw its own exception rather than
            // ButlerInitException.
            this.RepageInterval = Convert.ToInt32(tokens[1]);
            log.Info(string.Format("Init Repage model with values {0},{1}", this.Identifier, this.RepageInterval));
        }

        public List<string> PrepareWriteCmd()
        {
            List<string> writeCmdList = new List<string>();
            // E.g. identifier "ABCD" with interval 15 gives "SABC,15\n\r". An identifier shorter
            // than three characters makes Substring throw.
            writeCmdList.Add("S" + String.Format("{0},{1}", identifier.Substring(0, 3), RepageInterval) + "\n\r");
            log.Info(string.Format("Prepare write command for Repage {0}", "S" + String.Format("{0},{1}", identifier.Substring(0, 3), RepageInterval) + "\n\r"));
            return writeCmdList;
        }

        public string ToCmdString()
        {
            // Unlike PrepareWriteCmd, this uses the full identifier with no "S" prefix and no line
            // terminator.
            string repageCmd = String.Format("{0},{1}", this.identifier, this.RepageInterval);
            log.Info(String.Format("CMD Repage model with values {0}", repageCmd));
            return repageCmd;
        }
        #endregion

        #region Local Methods
        private void SetInitialValues()
        {
            // Assigning through the properties raises change notifications when the values differ.
            this.Enabled = false;
            this.RepageInterval = 10;
        }

        internal void Reset()
        {
           SetInitialValues();
        }
        #endregion
    }
}
