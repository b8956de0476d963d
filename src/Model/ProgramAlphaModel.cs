/*
 * Holds the alpha system programming values and the five paging groups, and builds the full
 * command list for writing them. PrepareWriteCmd emits an FPROG line with the pager number,
 * all-page number and system id, then a WPROG line with the welcome message. It then adds each
 * group's commands from GroupPagingModel.PrepareWriteCmd, passing the current GroupEnabled value.
 * Turning groups on or off through GroupEnabled also resets PagerNumber to 100 or 1.
 */
using log4net;
using System.Collections.Generic;

namespace Butler2.Model
{
	public class ProgramAlphaModel : Helper.NotifyPropertyChangedBase
	{
		public static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
		private int pagerNumber;
		private int allPage;
		private int systemId;
		private bool groupEnabled;
		private string welcomeMsg;
		private string identifier;

		/// <summary>
		/// The parameterless constructor fills this with five groups numbered 1 to 5; the
		/// identifier constructor leaves it unset.
		/// </summary>
		private GroupPagingModel[] groupPagingModel;

		public int PagerNumber
		{
			set
			{
                if(CheckPropertyChanged("PagerNumber",ref this.pagerNumber, ref value))
				    NotifyPropertyChanged("PagerNumber");
			}
			get
			{
				return pagerNumber;
			}
		}

		public int AllPage
		{
			set
			{
                if(CheckPropertyChanged("AllPage",ref this.allPage, ref value))
				    NotifyPropertyChanged("AllPage");
			}
			get
			{
				return allPage;
			}
		}

		public int SystemId
		{
			set
			{
                if(CheckPropertyChanged("SystemId",ref this.systemId, ref value))
				    NotifyPropertyChanged("SystemId");
			}
			get
			{
				return systemId;
			}
		}

		public bool GroupEnabled
		{
			set
			{
				if (CheckPropertyChanged("GroupEnabled", ref this.groupEnabled, ref value))
				{
					// Changing the group flag overwrites any pager number entered before it. For
					// example, enabling groups sets the pager number to 100.
					PagerNumber = value ? 100 : 1;
					NotifyPropertyChanged("GroupEnabled");
					NotifyPropertyChanged("PagerNumber");
				}
			}
			get
			{
				return groupEnabled;
			}
		}

		public string WelcomeMessage
		{
			set
			{
                if(CheckPropertyChanged("WelcomeMessage",ref this.welcomeMsg, ref value))
				    NotifyPropertyChanged("WelcomeMessage");
			}
			get
			{
				return welcomeMsg;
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

		public GroupPagingModel[] GroupPagingModel
		{
			set
			{
                if(CheckPropertyChanged("GroupPagingModel",ref this.groupPagingModel, ref value))
				    NotifyPropertyChanged("GroupPagingModel");
			}
			
			get
			{
				return groupPagingModel;
			}
		}

		public ProgramAlphaModel()
		{
			PagerNumber = 1;
			AllPage = 911;
			SystemId = 1;
			GroupEnabled = false;
			WelcomeMessage = string.Empty;
			// Assigns the array field directly, so no change notification is raised for it during
			// construction.
			groupPagingModel = new GroupPagingModel[5];

			groupPagingModel[0] = new GroupPagingModel("Group 1:", 1);
			groupPagingModel[1] = new GroupPagingModel("Group 2:", 2);
			groupPagingModel[2] = new GroupPagingModel("Group 3:", 3);
			groupPagingModel[3] = new GroupPagingModel("Group 4:", 4);
			groupPagingModel[4] = new GroupPagingModel("Group 5:", 5);
		}

		public ProgramAlphaModel(string identifier)
		{
			this.Identifier = identifier;
		}

		public string ToCmdString()
		{
			// With the constructor defaults this gives "FPROG,1,911,1".
			string cmdStr = string.Format("{0},{1},{2},{3}", "FPROG", PagerNumber, AllPage, SystemId);
            log.Info(string.Format("CMD: Program Alpha Model Values :- {0}", cmdStr));
			return cmdStr;
		}

		public List<string> PrepareWriteCmd()
		{
			List<string> alphaProgCmds = new List<string>();
			// The FPROG and WPROG lines come first, ahead of the group commands. Unlike the other
			// models' commands, they carry no "S" prefix.
			alphaProgCmds.Add(this.ToCmdString() + "\n\r");
			alphaProgCmds.Add("WPROG," + WelcomeMessage + "\n\r");
			// Each group adds two lines when groups are enabled and one GPROG line when they
			// aren't, so the list has 12 or 7 lines in total.
			foreach (GroupPagingModel group in this.GroupPagingModel)
			{
				alphaProgCmds.AddRange(group.PrepareWriteCmd(GroupEnabled));
            }
            log.Info(string.Format("Prepare write cmd {0}", this.ToCmdString() + "\n\r"));
            log.Info(string.Format("Prepare write cmd {0}", "WPROG" + WelcomeMessage + "\n\r"));

			return alphaProgCmds;
		}
	}
}
