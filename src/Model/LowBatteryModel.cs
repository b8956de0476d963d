/*
 * Holds the low-battery paging setting: whether it is enabled, which pager number is paged and the
 * message text. The setting is read from and written to a four-column comma-separated record. Init
 * checks the column count and the identifier in the first column before assigning anything.
 * ToCmdString writes the same column order back with the enabled flag as 1 or 0, and
 * PrepareWriteCmd adds the "S" prefix and "\n\r" terminator.
 */
using Butler2.Exceptions;
using Butler2.Helper;
using System.Collections.Generic;
using System;
using log4net;

namespace Butler2.Model
{
	public class LowBatteryModel : NotifyPropertyChangedBase
	{
		private bool enabled;
		private int pagerNo;
		private string pagerMessage;
		private string identifier;
		public bool Enabled
		{
			set
			{
                if(CheckPropertyChanged("Enabled",ref this.enabled, ref value))
				{
				    	// PagerNo and PagerMessage are notified as well, so bindings that depend
				    	// on Enabled refresh them.
				    	NotifyPropertyChanged("Enabled");
					NotifyPropertyChanged("PagerNo");
					NotifyPropertyChanged("PagerMessage");
				}
			}
			
			get
			{
				return enabled;
			}
		}
		public int PagerNo
		{
			set
			{
                if(CheckPropertyChanged("PagerNo",ref this.pagerNo, ref value))
				    NotifyPropertyChanged("PagerNo");
			}
			
			get
			{
				return pagerNo;
			}
		}
		public string PagerMessage
		{
			set
			{
                if(CheckPropertyChanged("PagerMessage",ref this.pagerMessage, ref value))
				    NotifyPropertyChanged("PagerMessage");
			}
			
			get
			{
				return pagerMessage;
			}
		}
		public string Identifier
		{
			set
			{
				identifier = value;
			}
			
			get
			{
				return identifier;
			}
		}
		static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
		public LowBatteryModel()
		{
			SetInitialValues();
		}

		/// <summary>
		/// Sets only the identifier; the flag, pager number and message keep their type defaults
		/// until Init or Reset runs.
		/// </summary>
		public LowBatteryModel(string value)
		{
			Identifier = value;
		}

		public void Init(string data)
		{
			// A message that contains a comma yields more than four columns and is rejected.
			string[] inputs = data.Split(',');
			if (inputs.Length != 4)
			{
				log.Error(string.Format("Unable to initialize LowBatteryModel with {0}. It should contain 4 columns", data));
				throw new ButlerInitException(string.Format("Unable to initialize LowBatteryModel with {0}. It should contain 4 columns", data));
			}

			if (!inputs[0].Equals(this.Identifier))
			{
				log.Error(string.Format("Unable to initialize LowBatteryModel with {0}. It should start with {1}", data, Identifier));
				throw new ButlerInitException(string.Format("Unable to initialize LowBatteryModel with {0}. It should start with {1}", data, Identifier));
			}

			// Only the exact text "1" enables the setting. A non-numeric pager number makes
			// Convert.ToInt32 throw a FormatException.
			Enabled = inputs[1].Equals("1") ;
			PagerNo = Convert.ToInt32(inputs[2]);
			PagerMessage = inputs[3];
			log.Info(string.Format("Init LowBat model with values {0},{1},{2},{3}", Identifier, inputs[1], inputs[2], inputs[3]));
		}

        public List<string> PrepareWriteCmd()
        {
            List<string> lowBatCmd = new List<string>();
            lowBatCmd.Add("S" + ToCmdString() + "\n\r");
            log.Info(string.Format("Preapre write command LowBat model with values {0}", "S" + ToCmdString() + "\n\r"));
            return lowBatCmd;
        }

		public string ToCmdString()
		{
			int enable = Enabled ? 1 : 0;
			// Example: enabled, pager 4 and message "Low" give the identifier followed by
			// ",1,4,Low".
			string lowBatCmd = string.Format("{0},{1},{2},{3}", Identifier, enable, pagerNo, PagerMessage);
            log.Info(string.Format("CMD LowBattery model with values {0}", lowBatCmd));
			return lowBatCmd;
		}

		internal void Reset()
		{
			SetInitialValues();
		}

		void SetInitialValues()
		{
			Enabled = false;
			PagerNo = 1;
			PagerMessage = string.Empty;
		}
	}
}
