/*
 * Holds one external input's pager settings as bindable properties, parsing them from a
 * seven-column comma-separated record in Init and writing them back in the same column order in
 * ToCmdString. PrepareWriteCmd wraps that string with an "S" prefix and a "\n\r" terminator and
 * returns it as the single command in its list. Each setter raises change notifications only when
 * CheckPropertyChanged reports a change. Enabled and PagerType also notify the derived flags that
 * read them. Reset restores the defaults that the parameterless constructor sets.
 */
using Butler2.Exceptions;
using log4net;
using System;
using System.Collections.Generic;

namespace Butler2.Model
{
	public class ExternalInputRowModel : Helper.NotifyPropertyChangedBase
	{
		private bool enabled;
		private int pagerNo;
		private Enums.PagerType pagerType;
		private Enums.PagerVibeMode pagerVibeMode;
		private Enums.ExternalSettings externalSetting;
		private Enums.PagerFlashMode pagerFlashMode;
		private int pagerIntMessage;
		private string pagerStrMessage;
		/// <summary>
		/// Init rejects any record whose first column differs from this value, and ToCmdString
		/// writes it back as the first column.
		/// </summary>
		private string identitifier;
		public bool IsModeCmbEnabled 
		{ 
			get 
			{ 
				// True only while the row is enabled and the pager type isn't ALPHA. It has no
				// setter of its own, so the Enabled and PagerType setters both raise its
				// notification.
				return enabled && ! PagerType.Equals(Enums.PagerType.ALPHA);
			}
		}
		public bool IsMsgEnabled
		{
			get
			{
				// Follows the same pattern as IsModeCmbEnabled, but it excludes GUEST pagers
				// instead of ALPHA.
				return enabled && ! PagerType.Equals(Enums.PagerType.GUEST);
			}
		}
		public bool Enabled
		{
			set
			{
				if(CheckPropertyChanged("Enabled",ref this.enabled, ref value))
				{
					NotifyPropertyChanged("Enabled");
					NotifyPropertyChanged("IsModeCmbEnabled");
					NotifyPropertyChanged("IsMsgEnabled");
					NotifyPropertyChanged("ExternalSetting");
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
                if(CheckPropertyChanged("PagerNo",ref this.pagerNo,ref value))
				    NotifyPropertyChanged("PagerNo");
			}
			get
			{
				return pagerNo;
			}
		}
		public string Identitifier
		{
			set
			{
                if(CheckPropertyChanged("Identitifier",ref this.identitifier,ref value))
				    NotifyPropertyChanged("Identitifier");
			}
			get
			{
				return identitifier;
			}
		}
		public Enums.PagerType PagerType
		{
			set
			{
				if(CheckPropertyChanged("PagerType",ref this.pagerType, ref value))
				{
					NotifyPropertyChanged("PagerType");
					NotifyPropertyChanged("IsModeCmbEnabled");
					NotifyPropertyChanged("IsMsgEnabled");
				}
			}			
			get
			{
				return pagerType;
			}
		}
		public Enums.PagerVibeMode PagerVibeMode
		{
			set
			{
                if(CheckPropertyChanged("PagerVibeMode",ref this.pagerVibeMode,ref value))
				    NotifyPropertyChanged("PagerVibeMode");
			}
			
			get
			{
				return pagerVibeMode;
			}
		}

        public Enums.PagerFlashMode PagerFlashMode
        {
            set
            {
                if (CheckPropertyChanged("PagerFlashMode", ref this.pagerFlashMode, ref value))
                    NotifyPropertyChanged("PagerFlashMode");
            }

            get
            {
                return pagerFlashMode;
            }
        }
		public int PagerIntMessage
		{
            set
            {
                if (CheckPropertyChanged("PagerIntMessage", ref this.pagerIntMessage, ref value))
                    NotifyPropertyChanged("PagerIntMessage");
            }
			
			get
			{
				return pagerIntMessage;
			}
		}
		public string PagerStrMessage
		{
            set
            {
                if (CheckPropertyChanged("PagerStrMessage", ref this.pagerStrMessage, ref value))
                    NotifyPropertyChanged("PagerStrMessage");
            }
			
			get
			{
				return pagerStrMessage;
			}
		}
		public Enums.ExternalSettings ExternalSetting
		{
			set
			{
                if(CheckPropertyChanged("ExternalSetting",ref this.externalSetting,ref value))
				    NotifyPropertyChanged("ExternalSetting");
			}
			
			get
			{
				return externalSetting;
			}
		}

		static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
		public ExternalInputRowModel()
		{
			SetInitialValues();
		}

		/// <summary>
		/// Sets only the identifier, unlike the parameterless constructor. The other fields keep
		/// their type defaults (false, 0, null and enum value 0) until Init or Reset runs.
		/// </summary>
		public ExternalInputRowModel(string identitifier)
		{
			this.identitifier = identitifier;
		}

		public void Init(string data)
		{
			// The columns are, in order: identifier, enabled flag, pager number, pager type,
			// message, external setting and a mode value. A message that contains a comma splits
			// into extra columns and fails the count check.
			string[] inputs = data.Split(',');
			if (inputs.Length != 7)
            {
				log.Error(string.Format("Unable to initialize ExternalInputRowModel with {0}. It should contain 7 columns", data));
				throw new ButlerInitException(string.Format("Unable to initialize ExternalInputRowModel with {0}. It should contain 7 columns", data));
            }

			if (!inputs[0].Equals(this.identitifier))
            {
				log.Error(string.Format("Unable to initialize ExternalInputRowModel with {0}. It should start with {1}", data, identitifier));
				throw new ButlerInitException(string.Format("Unable to initialize ExternalInputRowModel with {0}. It should start with {1}", data, identitifier));
            }
            // Only the exact text "1" enables the row; an empty column or any other value disables
            // it.
            Enabled = !string.IsNullOrEmpty(inputs[1]) && inputs[1].Equals("1"); //Set Enabled
            // Empty pager number and pager type columns fall back to 1 and 0. A non-numeric value
            // makes Convert.ToInt32 throw a FormatException, not a ButlerInitException.
            PagerNo = string.IsNullOrEmpty(inputs[2]) ? 1 : Convert.ToInt32(inputs[2]); // Set Pager No
			PagerType = (Enums.PagerType)(string.IsNullOrEmpty(inputs[3]) ? 0 : Convert.ToInt32(inputs[3]));
			// STAR pagers carry a numeric message, and the text "no message" reads as 0. Every
			// other pager type keeps column 4 as text. Only one of the two message properties is
			// assigned, so the other keeps its previous value.
			if (Enums.PagerType.STAR.Equals(PagerType))
			{
				if(inputs[4] == "no message")
					PagerIntMessage = 0;
				else
					PagerIntMessage = Convert.ToInt32(inputs[4]);
				
			}
			else
			{
				PagerStrMessage = inputs[4];
			}
			ExternalSetting = (Enums.ExternalSettings)(string.IsNullOrEmpty(inputs[5]) ? 1 : Convert.ToInt32(inputs[5]));
            // Both modes are read from column 6. ToCmdString writes back the vibe mode for STAR
            // pagers and the flash mode for other types, so a round trip keeps the mode that
            // applies to the pager type.
            PagerFlashMode = (Enums.PagerFlashMode)(string.IsNullOrEmpty(inputs[6]) ? 0 : Convert.ToInt32(inputs[6]));
            PagerVibeMode = (Enums.PagerVibeMode)(string.IsNullOrEmpty(inputs[6]) ? 0 : Convert.ToInt32(inputs[6]));
			log.Info(string.Format("Init External Input model with values {0},{1},{2},{3},{4},{5},{6}",inputs[0],inputs[1],inputs[2],inputs[3],inputs[4],inputs[5],inputs[6]));
		}

		public List<string> PrepareWriteCmd()
		{
			List<string> exinCmdList = new List<string>();
			exinCmdList.Add("S" + ToCmdString() + "\n\r");
			log.Info(string.Format("Prepare write command External Input model with values {0}", "S" + ToCmdString() + "\n\r"));
			return exinCmdList;
		}

		public string ToCmdString()
		{
			int enable = Enabled ? 1 : 0;
			// A disabled row writes "no message" in place of the number, and Init reads that back
			// as 0. A non-STAR row always writes PagerStrMessage, whether it is enabled or not.
			string msg = enable.Equals(0) ? "no message" : Convert.ToString(PagerIntMessage) ;
			string msgStr = Enums.PagerType.STAR.Equals(PagerType)? msg : PagerStrMessage;
            int vibeFlashmode = Enums.PagerType.STAR.Equals(PagerType) ? Convert.ToInt32(PagerVibeMode) : Convert.ToInt32(PagerFlashMode);
            // Example: an enabled STAR row with pager 3, message 12, external setting 1 and vibe
            // mode 2 gives the identifier followed by 1, 3, the type's integer, 12, 1 and 2, each
            // separated by a comma.
            string exOp = string.Format("{0},{1},{2},{3},{4},{5},{6}", Identitifier, enable, PagerNo, Convert.ToInt32(PagerType), msgStr, Convert.ToInt32(ExternalSetting), vibeFlashmode);
			log.Info("CMD:Extenal Input model with values" + exOp);
			return exOp;
		}

		/// <summary>
		/// Assigns through the property setters, so bound views get notified of any value that
		/// differs from the current one.
		/// </summary>
		void SetInitialValues()
		{
			Enabled = false;
			PagerNo = 1;
			PagerType = Enums.PagerType.STAR;
			PagerVibeMode = Enums.PagerVibeMode.VIBE1;
			ExternalSetting = Enums.ExternalSettings.OPEN;
            PagerFlashMode = Enums.PagerFlashMode.OneSec;
			PagerIntMessage = 0;
			PagerStrMessage = string.Empty;
		}

		/// <summary>
		/// Lets code in the same assembly return a row to the constructor defaults without creating
		/// a new instance.
		/// </summary>
		internal void Reset()
		{
			SetInitialValues();
		}
	}
}
