using System;
using System.Reflection;
using System.Windows.Forms;

namespace Butler2.View
{
    /// <summary>
    /// One group row of ProgramAlphaView: the group's label, name and pager number, bound to a
    /// GroupPagingModel.
    /// </summary>
    public partial class GroupPagingView : UserControl
    {
        /// <summary>
        /// The log
        /// </summary>
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private BindingSource bs = new BindingSource();

        /// <summary>
        /// Gets or sets the GroupPagingModel that the row shows.
        /// </summary>
        public object DataSource
        {
            get { return this.bs.DataSource; }
            set { this.bs.DataSource = value; }
        }

        public GroupPagingView()
        {
            this.InitializeComponent();
        }

        private void BindControl()
        {
            log.Debug("Bind group paging row");
            this.lblIndex.DataBindings.Add(new Binding("Text", this.bs, "Index", true, DataSourceUpdateMode.OnPropertyChanged));
            this.txtGroupName.DataBindings.Add(new Binding("Text", this.bs, "GroupName", true, DataSourceUpdateMode.OnPropertyChanged));
            this.spinGroupPagerNo.DataBindings.Add(new Binding("Value", this.bs, "GroupPagerNo", true, DataSourceUpdateMode.OnPropertyChanged));
        }

        private void GroupPagingView_Load(object sender, EventArgs e)
        {
            // As in ProgramAlphaView, the bindings are added once, on Load, when a model is set.
            if (this.bs.DataSource != null)
            {
                this.BindControl();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
