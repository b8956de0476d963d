/*
 * Holds one paging group's name and pager number and turns them into group programming commands
 * keyed by GroupIndex. ToCmdString yields a GNPROG line with the group name and a GPROG line with
 * the pager number. PrepareWriteCmd sends both lines, each with a "\n\r" terminator, when groups
 * are enabled. When groups are disabled, it sends only a GPROG line carrying 99.
 */
using log4net;
using System;
using System.Collections.Generic;

namespace Butler2.Model
{
	public class GroupPagingModel : Helper.NotifyPropertyChangedBase
	{
		private int groupPagerNo;
		private string groupName;
		/// <summary>
		/// Display label passed in by the owner, such as "Group 1:". It isn't written into any
		/// command.
		/// </summary>
		private string index;
		private int groupIndex;

		public int GroupPagerNo
		{
			set
			{
                if(CheckPropertyChanged("GroupPagerNo",ref this.groupPagerNo, ref value))
				    NotifyPropertyChanged("GroupPagerNo");
			}
			
			get
			{
				return groupPagerNo;
			}
		}
		public string GroupName
		{
			set
			{
                if(CheckPropertyChanged("GroupName",ref this.groupName, ref value))
				    NotifyPropertyChanged("GroupName");
			}
			
			get
			{
				return groupName;
			}
		}
		public string Index
		{
			set
			{
                if(CheckPropertyChanged("Index",ref this.index,ref value))
				    NotifyPropertyChanged("Index");
			}
			
			get
			{
				return index;
			}
		}
		/// <summary>
		/// Set by the constructor and used as the group number in both commands. Its setter raises
		/// no change notification.
		/// </summary>
		public int GroupIndex
		{
			set
			{
				groupIndex = value;
			}
			
			get
			{
				return groupIndex;
			}
		}

		public static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
		public GroupPagingModel()
		{
			GroupPagerNo = 0;
			groupName = string.Empty;
		}

		public GroupPagingModel(string index, int groupIndex)
		{
			Index = index;
			GroupIndex = groupIndex;
			GroupPagerNo = 0;
			GroupName = string.Empty;
		}

		public string[] ToCmdString()
		{
			string[] groupCmd = new string[2];
            // Replace group pager no of 0 to 99 for every group by default
            groupPagerNo = (groupPagerNo == 0) ? 99 : groupPagerNo;
            // The 0-to-99 substitution is stored in the field, so GroupPagerNo reads 99 after this
            // call, and no notification is raised for the change.
            groupCmd[0] = string.Format("{0},{1},{2}", "GNPROG", GroupIndex, GroupName);
            groupCmd[1] = string.Format("{0},{1},{2}", "GPROG", GroupIndex, GroupPagerNo);
			log.Info(string.Format("CMD: Group Paging model values are :- {0}", string.Join("\n", groupCmd)));
			return groupCmd;
		}

		public List<string> PrepareWriteCmd(bool groupEnabled)
		{
			List<string> writeCmd = new List<string>();
			// With a group number of 2 and a pager number still at 0, an enabled group emits
			// "GNPROG,2," plus the name and then "GPROG,2,99".
			if (groupEnabled)
			{
				string[] groupCmds = this.ToCmdString();
				writeCmd.Add(groupCmds[0] + "\n\r");
				writeCmd.Add(groupCmds[1] + "\n\r");
				log.Info(string.Format("Prepare write command for values {0}", string.Join("\n\r", groupCmds) + "\n\r"));
            }
            else
            {
                // Goes through the setter, so the stored pager number stays 99 and observers are
                // notified. If groups are enabled again later, 99 is written unless the number is
                // changed first.
                GroupPagerNo = 99;
                writeCmd.Add(string.Format("{0},{1},{2}", "GPROG", GroupIndex, GroupPagerNo) + "\n\r");
                log.Info(string.Format("Prepare write command for values {0}", string.Format("{0},{1},{2}", "GNPROG", GroupIndex, 99) + "\n\r"));
            }
			return writeCmd;
		}
	}
}
