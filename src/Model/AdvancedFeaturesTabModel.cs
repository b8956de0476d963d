/*
 * Holds the advanced settings: three automatic on/off rows, the low battery, lockout, acknowledge
 * page and repage sub-models, a system id and a group paging flag. Init reads fixed slots of a
 * settings string array, checks the "RID" and "GPEN" slots itself and hands the other slots to the
 * child models. ToCmdString writes the same slots back into such an array, so a line read at a
 * slot returns to that slot. PrepareWriteCmd instead builds a flat list of commands ending in
 * "\n\r", and Reset returns every child and both own values to their defaults.
 */
using System;
using System.Collections.Generic;
using Butler2.Exceptions;
using Butler2.Helper;

namespace Butler2.Model
{
    using System.Reflection;

    using log4net;

    public class AdvancedFeaturesTabModel : NotifyPropertyChangedBase
    {
        /// <summary>
        /// The log
        /// </summary>
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// The automatic on off row model
        /// </summary>
        private AutoOnOffRowModel[] autoOnOffRowModel;

        /// <summary>
        /// The low battery model
        /// </summary>
        private LowBatteryModel lowBatteryModel;

        /// <summary>
        /// The lockout settings model
        /// </summary>
        private LockoutSettingsModel lockoutSettingsModel;

        /// <summary>
        /// The acknowledge page model
        /// </summary>
        private AcknowledgePageModel acknowledgePageModel;

        /// <summary>
        /// The Repage model
        /// </summary>
        private RepageModel repageModel;

        /// <summary>
        /// The system identifier
        /// </summary>
        private int systemId;

        /// <summary>
        /// The group paging
        /// </summary>
        private bool groupPagingEnabled;

        /// <summary>
        /// Gets or sets the automatic on off row model.
        /// </summary>
        /// <value>
        /// The automatic on off row model.
        /// </value>
        public AutoOnOffRowModel[] AutoOnOffRowModel
        {
            get
            {
                return this.autoOnOffRowModel;
            }

            set
            {
                this.autoOnOffRowModel = value;
            }
        }

        /// <summary>
        /// Gets or sets the low battery model.
        /// </summary>
        /// <value>
        /// The low battery model.
        /// </value>
        public LowBatteryModel LowBatteryModel
        {
            get
            {
                return this.lowBatteryModel;
            }

            set
            {
                this.lowBatteryModel = value;
            }
        }

        /// <summary>
        /// Gets or sets the lockout settings model.
        /// </summary>
        /// <value>
        /// The lockout settings model.
        /// </value>
        public LockoutSettingsModel LockoutSettingsModel
        {
            get
            {
                return this.lockoutSettingsModel;
            }

            set
            {
                this.lockoutSettingsModel = value;
            }
        }

        /// <summary>
        /// Gets or sets the acknowledge page model.
        /// </summary>
        /// <value>
        /// The acknowledge page model.
        /// </value>
        public AcknowledgePageModel AcknowledgePageModel
        {
            get
            {
                return this.acknowledgePageModel;
            }

            set
            {
                this.acknowledgePageModel = value;
            }
        }

        /// <summary>
        /// Gets or sets the Repage model.
        /// </summary>
        /// <value>
        /// The Repage model.
        /// </value>
        public RepageModel RepageModel
        {
            get
            {
                return this.repageModel;
            }

            set
            {
                this.repageModel = value;
            }
        }

        /// <summary>
        /// Gets or sets the system identifier.
        /// </summary>
        /// <value>
        /// The system identifier.
        /// </value>
        public int SystemId
        {
            get
            {
                return this.systemId;
            }

            set
            {
                // Subscribers are notified only when CheckPropertyChanged reports that the stored
                // value was changed.
                if (this.CheckPropertyChanged("SystemId", ref this.systemId, ref value))
                {
                    this.NotifyPropertyChanged("SystemId");
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [group paging enabled].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [group paging enabled]; otherwise, <c>false</c>.
        /// </value>
        public bool GroupPagingEnabled
        {
            get
            {
                return this.groupPagingEnabled;
            }

            set
            {
                if (this.CheckPropertyChanged("GroupPagingEnabled", ref this.groupPagingEnabled, ref value))
                {
                    this.NotifyPropertyChanged("GroupPagingEnabled");
                }
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AdvancedFeaturesTabModel"/> class.
        /// </summary>
        public AdvancedFeaturesTabModel()
        {
            // These defaults (SystemId 1, group paging off) match the values Reset restores.
            this.SystemId = 1;
            this.GroupPagingEnabled = false;
            // The array order matters: row 0 uses data slots 5 and 6, row 1 slots 7 and 8, row 2
            // slots 9 and 10, in both Init and ToCmdString.
            this.autoOnOffRowModel = new[]
                                         {
                                             new AutoOnOffRowModel("RONT0", "ROFFT0", 1),
                                             new AutoOnOffRowModel("RONT1", "ROFFT1", 2),
                                             new AutoOnOffRowModel("RONT2", "ROFFT2", 3)
                                         };
            this.lowBatteryModel = new LowBatteryModel("LOWBAT");
            this.lockoutSettingsModel = new LockoutSettingsModel("LOCK", "LCKT");
            // AcknowledgePageModel.Init rejects its line unless the first column equals this
            // identifier, e.g. "ACKPGR,1,2,text".
            this.acknowledgePageModel = new AcknowledgePageModel("ACKPGR");
            this.repageModel = new RepageModel("RPGSET");
        }

        /// <summary>
        /// Inits the specified data.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <exception cref="ButlerInitException"></exception>
        public void Init(string[] data)
        {
            // The highest slot read is 25, so data needs at least 26 entries or an
            // IndexOutOfRangeException is thrown. Slot 4 must split into exactly two columns with
            // "RID" first, e.g. "RID,7", which later sets SystemId to 7.
            var sysIdVal = data[4].Split(',');
            if (sysIdVal.Length != 2)
            {
                log.Error(string.Format("Unable to initialize AdvancedFeaturesTabModel with {0}. It should contain 2 columns", data[4]));
                throw new ButlerInitException(string.Format("Unable to initialize AdvancedFeaturesTabModel with {0}. It should contain 2 columns", data[4]));
            }

            if (!sysIdVal[0].Equals("RID"))
            {
                log.Error(string.Format("Unable to initialize AdvancedFeaturesTabModel with {0}. It should start with {1}", data[4], "RID"));
                throw new ButlerInitException(string.Format("Unable to initialize AdvancedFeaturesTabModel with {0}. It should start with {1}", data[4], "RID"));
            }

            // Slot 11 must look like "GPEN,1"; any second column other than "1" turns group paging
            // off.
            var grpPgVal = data[11].Split(',');
            if (grpPgVal.Length != 2)
            {
                log.Error(string.Format("Unable to initialize AdvancedFeaturesTabModel with {0}. It should contain 2 columns", data[11]));
                throw new ButlerInitException(string.Format("Unable to initialize AdvancedFeaturesTabModel with {0}. It should contain 2 columns", data[11]));
            }

            if (!grpPgVal[0].Equals("GPEN"))
            {
                log.Error(string.Format("Unable to initialize AdvancedFeaturesTabModel with {0}. It should start with {1}", data[11], "GPEN"));
                throw new ButlerInitException(string.Format("Unable to initialize AdvancedFeaturesTabModel with {0}. It should start with {1}", data[11], "GPEN"));
            }

            // Children are initialized one by one, so if a later child throws, the earlier
            // children already hold the new values while SystemId and GroupPagingEnabled, assigned
            // last, keep their old ones.
            this.LowBatteryModel.Init(data[16]);
            this.AutoOnOffRowModel[0].Init(data[5], data[6]);
            this.AutoOnOffRowModel[1].Init(data[7], data[8]);
            this.AutoOnOffRowModel[2].Init(data[9], data[10]);
            // The acknowledge page model copies its Enabled value onto the repage model;
            // RepageModel.Init runs afterwards, so anything it assigns to Enabled takes
            // precedence.
            this.AcknowledgePageModel.Init(data[22],this.RepageModel);
            this.LockoutSettingsModel.Init(data[13], data[14]);
            this.RepageModel.Init(data[25]);
            // A non-numeric second column such as "RID,x" makes Convert.ToInt32 throw a
            // FormatException rather than a ButlerInitException.
            this.SystemId = Convert.ToInt32(sysIdVal[1]);
            this.GroupPagingEnabled = grpPgVal[1].Equals("1");
            log.Info(string.Format("Init values for system Id are :- {0},{1}", "RID", sysIdVal[1]));
            log.Info(string.Format("Init values for group paging enabled are :- {0},{1}", "GPEN", grpPgVal[1]));
        }

        /// <summary>
        /// Prepares the write command.
        /// </summary>
        /// <returns>Result</returns>
        public List<string> PrepareWriteCmd()
        {
            // Command order is fixed: each row adds two commands (six in all), then low battery,
            // acknowledge page, repage, lockout, and finally group paging and system id. With
            // group paging on and SystemId 3 the last two entries are "GPEN,1\n\r" and
            // "RID,3\n\r", written without the "S" prefix the acknowledge page command carries.
            var result = new List<string>();
            foreach (var autoOnOffRowModel in this.AutoOnOffRowModel)
            {
                result.AddRange(autoOnOffRowModel.PrepareWriteCmd());
            }

            result.AddRange(this.LowBatteryModel.PrepareWriteCmd());
            result.AddRange(this.AcknowledgePageModel.PrepareWriteCmd());
            result.AddRange(this.RepageModel.PrepareWriteCmd());
            result.AddRange(this.LockoutSettingsModel.PrepareWriteCmd());
            result.Add(string.Format("{0},{1}", "GPEN", this.GroupPagingEnabled ? 1 : 0) + "\n\r");
            result.Add(string.Format("{0},{1}", "RID", this.SystemId) + "\n\r");
            log.Info(string.Format("Prepare write command for system Id {0}", string.Format("{0},{1}", "RID", this.SystemId) + "\n\r"));
            log.Info(string.Format("Prepare write command for Group Paging {0}", string.Format("{0},{1}", "GPEN", this.GroupPagingEnabled ? 1 : 0) + "\n\r"));
            return result;
        }

        /// <summary>
        /// Resets this instance.
        /// </summary>
        internal void Reset()
        {
            // Each child restores its own defaults; the rows are reset in place, so the
            // identifiers given in the constructor stay.
            this.LowBatteryModel.Reset();
            this.LockoutSettingsModel.Reset();
            this.RepageModel.Reset();
            this.AcknowledgePageModel.Reset();
            foreach (var autoOnOffRowModel in this.AutoOnOffRowModel)
            {
                autoOnOffRowModel.Reset();
            }

            this.GroupPagingEnabled = false;
            this.SystemId = 1;
        }

        /// <summary>
        /// Converts to command string.
        /// </summary>
        /// <param name="data">The data.</param>
        public void ToCmdString(string[] data)
        {
            // Only slots 4 to 11, 13, 14, 16, 22 and 25 are written; every other slot of the
            // caller's array is left as it is, and the array must have at least 26 entries.
            data[4] = string.Format("{0},{1}", "RID", this.SystemId);
            // Each row returns its on line and off line as a pair; a disabled row gives "255,255"
            // in place of hour and minute for both.
            string[] autoOnOff = this.AutoOnOffRowModel[0].ToCmdString();
            data[5] = autoOnOff[0];
            data[6] = autoOnOff[1];
            autoOnOff = this.AutoOnOffRowModel[1].ToCmdString();
            data[7] = autoOnOff[0];
            data[8] = autoOnOff[1];
            autoOnOff = this.AutoOnOffRowModel[2].ToCmdString();
            data[9] = autoOnOff[0];
            data[10] = autoOnOff[1];
            // The flag is stored as 1 or 0, the form Init reads back from slot 11.
            data[11] = string.Format("{0},{1}", "GPEN", this.GroupPagingEnabled ? 1 : 0);
            string[] lockoutSetting = this.LockoutSettingsModel.ToCmdString();
            data[13] = lockoutSetting[0];
            data[14] = lockoutSetting[1];
            // Slot 16 receives the low battery line, the same slot its Init reads.
            data[16] = this.LowBatteryModel.ToCmdString();
            data[22] = this.AcknowledgePageModel.ToCmdString();
            data[25] = this.RepageModel.ToCmdString();
        }
    }
}
