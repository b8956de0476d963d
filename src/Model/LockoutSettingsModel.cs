/*
 * Holds lockout settings backed by two device records: a six-column sequence record with three
 * sequence numbers, and a two-column lockout record with an interval. Init checks both records
 * against the stored identifiers, then derives Enabled, AlwaysOn and Interval from the interval
 * value. ToCmdString folds those flags back into a single interval number. AlwaysOn and HoldOutFor
 * are two views of one field, one the negation of the other, and each setter notifies the other
 * and IsIntervalEnabled. PrepareWriteCmd prefixes both command strings with "S".
 */
using Butler2.Exceptions;
using log4net;
using System;
using System.Collections.Generic;

namespace Butler2.Model
{
	public class LockoutSettingsModel : Helper.NotifyPropertyChangedBase
	{
		private bool enabled;
		private int interval;
		/// <summary>
		/// Backs both AlwaysOn and HoldOutFor; HoldOutFor always reads the negation of this field.
		/// </summary>
		private bool alwaysOnChecked;
		private string sequenceIdentifier;
		private string lockoutIdentifier;
		private int lockoutSequence1;
		private int lockoutSequence2;
		private int lockoutSequence3;

		public bool Enabled
		{
			set
			{
				if (CheckPropertyChanged("Enabled", ref this.enabled, ref value))
				{
					// Also notifies the interval, the three sequence values and IsIntervalEnabled,
					// so bindings that read them alongside Enabled refresh.
					NotifyPropertyChanged("Enabled");
					NotifyPropertyChanged("Interval");
					NotifyPropertyChanged("LockoutSequence1");
					NotifyPropertyChanged("LockoutSequence2");
					NotifyPropertyChanged("LockoutSequence3");
					NotifyPropertyChanged("IsIntervalEnabled");
				}
			}
			
			get
			{
				return enabled;
			}
		}
		public int Interval
		{
			set
			{
                if(CheckPropertyChanged("Interval",ref this.interval, ref value))
				    NotifyPropertyChanged("Interval");
			}
			
			get
			{
				return interval;
			}
		}
		public int LockoutSequence1
		{
			set
			{
                if(CheckPropertyChanged("LockoutSequence1", ref this.lockoutSequence1,ref value))
				    NotifyPropertyChanged("LockoutSequence1");
			}
			
			get
			{
				return lockoutSequence1;
			}
		}
		public int LockoutSequence2
		{
			set
			{
                if(CheckPropertyChanged("LockoutSequence2",ref this.lockoutSequence2, ref value))
				    NotifyPropertyChanged("LockoutSequence2");
			}
			
			get
			{
				return lockoutSequence2;
			}
		}
		public int LockoutSequence3
		{
			set
			{
                if(CheckPropertyChanged("LockoutSequence3",ref this.lockoutSequence3, ref value))
				    NotifyPropertyChanged("LockoutSequence3");
			}
			
			get
			{
				return lockoutSequence3;
			}
		}
		/// <summary>
		/// Expected first column of the sequence record. It's a plain property with no change
		/// notification.
		/// </summary>
		public string SequenceIdentifier
		{
			set
			{
				sequenceIdentifier = value;
			}
			
			get
			{
				return sequenceIdentifier;
			}
		}
		public string LockoutIdentifier
		{
			set
			{
				lockoutIdentifier = value;
			}
			
			get
			{
				return lockoutIdentifier;
			}
		}

		/// <summary>
		/// True only when the model is enabled and not always-on, which is the only case where
		/// ToCmdString writes the stored Interval.
		/// </summary>
		public bool IsIntervalEnabled
		{
			get
			{
				return this.enabled && HoldOutFor;
			}
		}

		public bool AlwaysOn
		{
			set
			{
                if(CheckPropertyChanged("AlwaysOn", ref this.alwaysOnChecked, ref value))
				{
				    NotifyPropertyChanged("AlwaysOn");
					NotifyPropertyChanged("HoldOutFor");
					NotifyPropertyChanged("IsIntervalEnabled");
				}
			}
			
			get
			{
				return alwaysOnChecked;
			}
		}

		public bool HoldOutFor
		{
			set
			{
				// Setting HoldOutFor to true stores false in alwaysOnChecked, and setting it to
				// false stores true. Assigning either property therefore changes both.
				bool holdOutFor = !value;
                if (CheckPropertyChanged("HoldOutFor", ref this.alwaysOnChecked, ref holdOutFor))
				{
				    NotifyPropertyChanged("HoldOutFor");
					NotifyPropertyChanged("AlwaysOn");
					NotifyPropertyChanged("IsIntervalEnabled");
				}
			}

			get
			{
                return !alwaysOnChecked;
			}
		}

		static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

		public LockoutSettingsModel()
		{
			SetInitialValues();
		}

		/// <summary>
		/// Sets only the two identifiers, and other fields keep their type defaults until Init or
		/// Reset runs. Because alwaysOnChecked starts false, HoldOutFor reads true.
		/// </summary>
		public LockoutSettingsModel(string sequence, string lockout)
		{
			SequenceIdentifier = sequence;
			LockoutIdentifier = lockout;
		}

		public void Init(string sequenceData, string lockoutData)
		{
			string[] sequenceInput = sequenceData.Split(',');
			string[] lockoutInput = lockoutData.Split(',');
			if (sequenceInput.Length != 6)
			{
				log.Error(string.Format("Unable to initialize LockoutSettingsModel with {0}. It should contain 6 columns", sequenceData));
				throw new ButlerInitException(string.Format("Unable to initialize LockoutSettingsModel with {0}. It should contain 6 columns", sequenceData));
			}
			if (!sequenceInput[0].Equals(this.SequenceIdentifier))
			{
				log.Error(string.Format("Unable to initialize LockoutSettingsModel with {0}. It should start with {1}", sequenceData, SequenceIdentifier));
				throw new ButlerInitException(string.Format("Unable to initialize LockoutSettingsModel with {0}. It should start with {1}", sequenceData, SequenceIdentifier));
			}
			// Columns 4 and 5 of the sequence record aren't stored; ToCmdString writes 0 for both.
			// A non-numeric sequence value makes Convert.ToInt32 throw a FormatException.
			LockoutSequence1 = Convert.ToInt32(sequenceInput[1]);
			LockoutSequence2 = Convert.ToInt32(sequenceInput[2]);
			LockoutSequence3 = Convert.ToInt32(sequenceInput[3]);

			// The lockout record is validated only after the sequence values have been assigned.
			// These two failures are thrown without a log entry.
			if (lockoutInput.Length != 2)
			{
				throw new ButlerInitException(string.Format("Unable to initialize LockoutSettingsModel with {0}. It should contain 2 columns", lockoutData));
			}
			if (!lockoutInput[0].Equals(this.LockoutIdentifier))
			{
				throw new ButlerInitException(string.Format("Unable to initialize LockoutSettingsModel with {0}. It should start with {1}", lockoutData, LockoutIdentifier));
			}
			// Puts both flags into a fixed state before the interval below recomputes them.
			Enabled = true;
			HoldOutFor = true;

			int interval = Convert.ToInt32(lockoutInput[1]);
			
			// Traced mapping: 0 or below gives Enabled false, 179 gives AlwaysOn true, and 1 to
			// 178 gives HoldOutFor true, which clears AlwaysOn. HoldOutFor is assigned last, so
			// any value outside 1 to 178 ends with AlwaysOn true, including 0 and 200.
			Enabled = interval > 0 ;
			AlwaysOn = interval.Equals(179);
			HoldOutFor = (interval > 0 && interval < 179);
			// The stored Interval keeps values from 1 to 179 and falls back to 1 otherwise. For
			// example, 60 stays 60, while 200 becomes 1 and ToCmdString then writes it as 179
			// because AlwaysOn is set.
			Interval = (interval > 0 && interval < 180 ) ? interval : 1 ;
			log.Info(string.Format("Init LockoutSettings model with values {0},{1},{2},{3}", this.LockoutIdentifier, this.LockoutSequence1, this.LockoutSequence2, this.LockoutSequence3, sequenceInput[4], sequenceInput[5]));
		}

		internal void Reset()
		{
			SetInitialValues();
		}

		/// <summary>
		/// Defaults to disabled and always-on, so ToCmdString writes an interval of 0 until Enabled
		/// is set.
		/// </summary>
		void SetInitialValues()
		{
			Enabled = false;
			Interval = 1;
			AlwaysOn = true;
			LockoutSequence1 = 1;
			LockoutSequence2 = 1;
			LockoutSequence3 = 1;
		}

        public List<string> PrepareWriteCmd()
        {
            List<string> lockSettingsCmd = new List<string>();
            string[] cmdStrings = this.ToCmdString();
            lockSettingsCmd.Add("S" + cmdStrings[0] + "\n\r");
            lockSettingsCmd.Add("S" + cmdStrings[1] + "\n\r");
            log.Info(string.Format("Prepare write command LockoutSettings model with values {0}", "S" + cmdStrings[0] + "\n\r"));
            log.Info(string.Format("Prepare write command LockoutSettings model with values {0}", "S" + cmdStrings[1] + "\n\r"));
            return lockSettingsCmd;
        }

		public string[] ToCmdString()
		{
			string[] commands = new string[2];
			int interval = this.Interval;
			
			// Disabled takes precedence over always-on. A disabled model writes 0, an enabled
			// always-on model writes 179, and only an enabled hold-out model writes Interval, for
			// example 60.
			if (!this.Enabled )
				interval = 0;
			else if (this.AlwaysOn)
				interval = 179;

			// The two trailing sequence columns are always written as 0.
			commands[0] = string.Format("{0},{1},{2},{3},{4},{5}", this.SequenceIdentifier, this.LockoutSequence1, this.LockoutSequence2, this.LockoutSequence3, 0, 0);
			commands[1] = string.Format("{0},{1}", this.LockoutIdentifier, interval);
			log.Info(string.Format("CMD Lockout model with values {0}", commands[0]));
			log.Info(string.Format("CMD Lockout model with values {0}", commands[1]));
			return commands;
		}
	}

}
