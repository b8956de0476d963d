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
    /// Top-level model for the whole configuration. It is read from, and rendered to, an array of
    /// 26 lines, each identified by its position.
    /// </summary>
    public class ButlerConfigurationModel : NotifyPropertyChangedBase
    {
        /// <summary>
        /// The log
        /// </summary>
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// The advanced features tab model
        /// </summary>
        private AdvancedFeaturesTabModel advancedFeaturesTabModel;

        /// <summary>
        /// The button input tab model
        /// </summary>
        private ButtonInputTabModel buttonInputTabModel;

        /// <summary>
        /// The serial no
        /// </summary>
        private string serialNo;

        /// <summary>
        /// The firmware
        /// </summary>
        private string firmware;

        /// <summary>
        /// The cpu
        /// </summary>
        private string cpu;

        /// <summary>
        /// The uid
        /// </summary>
        private int uid;

        /// <summary>
        /// The beep
        /// </summary>
        private int beep;

        /// <summary>
        /// The secpgr
        /// </summary>
        private string secpgr;

        /// <summary>
        /// The cancel message
        /// </summary>
        private string cancelMessage;

        /// <summary>
        /// The group paging enabled
        /// </summary>
        private bool gPENEnabled;

        /// <summary>
        /// Gets or sets the serial no.
        /// </summary>
        /// <value>
        /// The serial no.
        /// </value>
        public string SerialNo
        {
            get
            {
                return this.serialNo;
            }

            set
            {
                if (this.CheckPropertyChanged("SerialNo", ref this.serialNo, ref value))
                {
                    this.NotifyPropertyChanged("SerialNo");
                }
            }
        }

        /// <summary>
        /// Gets or sets the firmware.
        /// </summary>
        /// <value>
        /// The firmware.
        /// </value>
        public string Firmware
        {
            get
            {
                return this.firmware;
            }

            set
            {
                if (this.CheckPropertyChanged("Firmware", ref this.firmware, ref value))
                {
                    this.NotifyPropertyChanged("Firmware");
                }
            }
        }

        /// <summary>
        /// Gets or sets the cpu.
        /// </summary>
        /// <value>
        /// The cpu.
        /// </value>
        public string Cpu
        {
            get
            {
                return this.cpu;
            }

            set
            {
                this.cpu = value;
            }
        }

        /// <summary>
        /// Gets or sets the uid.
        /// </summary>
        /// <value>
        /// The uid.
        /// </value>
        public int Uid
        {
            get
            {
                return this.uid;
            }

            set
            {
                this.uid = value;
            }
        }

        /// <summary>
        /// Gets or sets the beep.
        /// </summary>
        /// <value>
        /// The beep.
        /// </value>
        public int Beep
        {
            get
            {
                return this.beep;
            }

            set
            {
                this.beep = value;
            }
        }

        /// <summary>
        /// Gets or sets the secpgr.
        /// </summary>
        /// <value>
        /// The secpgr.
        /// </value>
        public string Secpgr
        {
            get
            {
                return this.secpgr;
            }

            set
            {
                this.secpgr = value;
            }
        }

        /// <summary>
        /// Gets or sets the cancel message.
        /// </summary>
        /// <value>
        /// The cancel message.
        /// </value>
        public string CancelMessage
        {
            get
            {
                return this.cancelMessage;
            }

            set
            {
                this.cancelMessage = value;
            }
        }

        /// <summary>
        /// Gets or sets the advanced features tab model.
        /// </summary>
        /// <value>
        /// The advanced features tab model.
        /// </value>
        public AdvancedFeaturesTabModel AdvancedFeaturesTabModel
        {
            get
            {
                return this.advancedFeaturesTabModel;
            }

            set
            {
                this.advancedFeaturesTabModel = value;
            }
        }

        /// <summary>
        /// Gets or sets the button input tab model.
        /// </summary>
        /// <value>
        /// The button input tab model.
        /// </value>
        public ButtonInputTabModel ButtonInputTabModel
        {
            get
            {
                return this.buttonInputTabModel;
            }

            set
            {
                this.buttonInputTabModel = value;
            }
        }

        /// <summary>
        /// Gets or sets the g pen enabled.
        /// </summary>
        /// <value>
        /// The g pen enabled.
        /// </value>
        public bool GPENEnabled
        {
            get
            {
                return this.gPENEnabled;
            }

            set
            {
                if (this.CheckPropertyChanged("GPENEnabled", ref this.gPENEnabled, ref value))
                {
                    this.NotifyPropertyChanged("GPENEnabled");
                }
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ButlerConfigurationModel"/> class.
        /// </summary>
        public ButlerConfigurationModel()
        {
            this.advancedFeaturesTabModel = new AdvancedFeaturesTabModel();
            this.buttonInputTabModel = new ButtonInputTabModel();
            this.SerialNo = string.Empty;
            this.Firmware = string.Empty;
            this.Cpu = "CPU647";
            this.Uid = 0;
            this.Beep = 0;
            this.Secpgr = "0,99";
            this.CancelMessage = "0,no message";
            this.GPENEnabled = false;
        }

        /// <summary>
        /// Inits the specified data.
        /// </summary>
        /// <param name="data">The data.</param>
        public void Init(string[] data)
        {
            // Line 2 must be "SERIAL,<no>" and line 0 must be "VER,<firmware>". Line 11 is not
            // checked here; AdvancedFeaturesTabModel.Init checks it first.
            var serialValue = data[2].Split(',');
            var gPENValue = data[11].Split(',');
            if (serialValue.Length != 2)
            {
                log.Error(string.Format("Unable to initialize ButlerConfigurationModel with {0}. It should contain 2 columns", data[2]));
                throw new ButlerInitException(string.Format("Unable to initialize ButlerConfigurationModel with {0}. It should contain 2 columns", data[2]));
            }

            if (!serialValue[0].Equals("SERIAL"))
            {
                log.Error(string.Format("Unable to initialize ButlerConfigurationModel with {0}. It should start with {1}", data[2], "SERIAL"));
                throw new ButlerInitException(string.Format("Unable to initialize ButlerConfigurationModel with {0}. It should start with {1}", data[2], "SERIAL"));
            }

            var versionvalue = data[0].Split(',');
            if (versionvalue.Length != 2)
            {
                log.Error(string.Format("Unable to initialize ButlerConfigurationModel with {0}. It should contain 2 columns", data[0]));
                throw new ButlerInitException(string.Format("Unable to initialize ButlerConfigurationModel with {0}. It should contain 2 columns", data[0]));
            }

            if (!versionvalue[0].Equals("VER"))
            {
                log.Error(string.Format("Unable to initialize ButlerConfigurationModel with {0}. It should start with {1}", data[0], "VER"));
                throw new ButlerInitException(string.Format("Unable to initialize ButlerConfigurationModel with {0}. It should start with {1}", data[0], "VER"));
            }

            // The tab models run before serial and firmware are assigned, so a failure in either
            // leaves those two values unchanged. AdvancedFeaturesTabModel.Init also validates line
            // 11, which makes the gPENValue[1] read below safe.
            this.AdvancedFeaturesTabModel.Init(data);
            this.ButtonInputTabModel.Init(data);
            this.SerialNo = serialValue[1];
            this.Firmware = versionvalue[1];
            // The value comes from the same line as AdvancedFeaturesTabModel.GroupPagingEnabled.
            // PrepareWriteCmd and ToCmdString do not use this property.
            this.GPENEnabled = gPENValue[1].Equals("1");
            log.Debug("Init Values for Serial No " + serialValue[1]);
            log.Debug("Init values for firmware " + versionvalue[1]);
            log.Debug("Init values for GPEN " + gPENValue[1]);
        }

        /// <summary>
        /// Prepares the write command.
        /// </summary>
        /// <returns>Result</returns>
        public List<string> PrepareWriteCmd()
        {
            var result = new List<string>();

            // The first command sets the device clock to this PC's local hour and minute, with no
            // zero padding. For example, 09:05 gives "SETT,9,5\n\r".
            var sett = DateTime.Now;
            result.Add(string.Format("{0}\n\r", "SETT," + sett.Hour + "," + sett.Minute));
            // Button input commands are sent before the advanced feature commands.
            result.AddRange(this.ButtonInputTabModel.PrepareWriteCmd());
            result.AddRange(this.AdvancedFeaturesTabModel.PrepareWriteCmd());
            log.Debug(string.Format("Prepare write command for sett :- {0}", string.Format("SETT,{0},{1}\n\r", sett.Hour, sett.Minute)));
            return result;
        }

        /// <summary>
        /// Converts to command string.
        /// </summary>
        /// <returns>Result</returns>
        public string[] ToCmdString()
        {
            // The 26 slots match indices 0 to 25 read by Init. Slots that no model fills stay
            // null.
            var result = new string[26];
            result[0] = string.Format("{0},{1}", "VER", this.Firmware);
            result[1] = string.Format("{0}", "CPU647");
            result[2] = string.Format("{0},{1}", "SERIAL", this.SerialNo);
            result[3] = string.Format("{0},{1}", "UID", this.Uid);
            result[12] = string.Format("{0},{1}", "BEEP", this.Beep);
            result[23] = string.Format("{0},{1}", "SECPGR", this.Secpgr);
            result[24] = string.Format("{0},{1}", "CNCLMSG", this.CancelMessage);

            // The button tab fills its slots first. If both tabs write the same slot, the advanced
            // tab's value is the one kept.
            this.ButtonInputTabModel.ToCmdString(result);
            this.AdvancedFeaturesTabModel.ToCmdString(result);
            
            return result;
        }

        /// <summary>
        /// Resets this instance.
        /// </summary>
        internal void Reset()
        {
            // Cpu, Uid, Beep, Secpgr and CancelMessage are left as they are.
            this.AdvancedFeaturesTabModel.Reset();
            this.ButtonInputTabModel.Reset();
            this.SerialNo = string.Empty;
            this.Firmware = string.Empty;
            this.GPENEnabled = false;
        }
    }
}
