using System.Collections.Generic;
using Butler2.Helper;

namespace Butler2.Model
{
    using System.Reflection;

    using log4net;

    /// <summary>
    /// Groups the button and input settings. Init reads the external input row from line 15 of
    /// the configuration lines, and ToCmdString writes it back to the same position.
    /// </summary>
    public class ButtonInputTabModel : NotifyPropertyChangedBase
    {
        /// <summary>
        /// The log
        /// </summary>
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// The external input row model
        /// </summary>
        private ExternalInputRowModel externalInputRowModel;

        /// <summary>
        /// Gets or sets the external input row model.
        /// </summary>
        /// <value>
        /// The external input row model.
        /// </value>
        public ExternalInputRowModel ExternalInputRowModel
        {
            get
            {
                return this.externalInputRowModel;
            }

            set
            {
                this.externalInputRowModel = value;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ButtonInputTabModel"/> class.
        /// </summary>
        public ButtonInputTabModel()
        {
            this.externalInputRowModel = new ExternalInputRowModel("EXIN");
        }

        /// <summary>
        /// Inits the specified data.
        /// </summary>
        /// <param name="data">The data.</param>
        public void Init(string[] data)
        {
            this.ExternalInputRowModel.Init(data[15]);
            log.Info(string.Format("Init values for external input are :- {0}", data[15]));
        }

        /// <summary>
        /// Prepares the write command.
        /// </summary>
        /// <returns>Result</returns>
        public List<string> PrepareWriteCmd()
        {
            return this.ExternalInputRowModel.PrepareWriteCmd();
        }

        /// <summary>
        /// Converts to command string.
        /// </summary>
        /// <param name="data">The data.</param>
        public void ToCmdString(string[] data)
        {
            data[15] = this.ExternalInputRowModel.ToCmdString();
        }

        /// <summary>
        /// Resets this instance.
        /// </summary>
        internal void Reset()
        {
            this.ExternalInputRowModel.Reset();
        }
    }
}
