/*
 * Edits a ProgramAlphaModel through one BindingSource. Setting DataSource hands the model's first
 * five GroupPagingModel entries to the five child views. On Load, if a source is already set, the
 * spin boxes, checkbox and text box get two-way bindings to the model's properties, so DataSource
 * must be assigned before Load for those bindings to exist. Key handlers cap typed length and
 * block the minus key, Validated handlers redisplay the kept value, and the welcome text is held
 * to three lines.
 */
using Butler2.Model;
using System;
using System.Windows.Forms;

namespace Butler2.View
{
    public partial class ProgramAlphaView : UserControl
    {
        /// <summary>
        /// Shared by the DataSource property and every binding, so all bindings read and write
        /// whatever object this source holds.
        /// </summary>
        private BindingSource bs = new BindingSource();

        public object DataSource
        {
            get { return bs.DataSource; }
            set {
                // Reassigning the same object skips rebinding, while a different object replaces
                // the source and pushes its child models to the views again.
                if (bs.DataSource == null || bs.DataSource != value)
                {
                    bs.DataSource = value;
                    BindDataSource();

                }
            }
        }

        public ProgramAlphaView()
        {
            InitializeComponent();
        }

        private void BindDataSource()
        {
            // The cast requires a ProgramAlphaModel whose GroupPagingModel has at least five
            // entries; entry i goes to view i+1.
            groupPagingView1.DataSource = ((ProgramAlphaModel)bs.DataSource).GroupPagingModel[0];
            groupPagingView2.DataSource = ((ProgramAlphaModel)bs.DataSource).GroupPagingModel[1];
            groupPagingView3.DataSource = ((ProgramAlphaModel)bs.DataSource).GroupPagingModel[2];
            groupPagingView4.DataSource = ((ProgramAlphaModel)bs.DataSource).GroupPagingModel[3];
            groupPagingView5.DataSource = ((ProgramAlphaModel)bs.DataSource).GroupPagingModel[4];
        }

        private void BindControl()
        {
            // OnPropertyChanged writes to the model as each value changes rather than waiting for
            // validation.
            spinPager.DataBindings.Add(new Binding("Value", bs, "PagerNumber", true, DataSourceUpdateMode.OnPropertyChanged));
            spinAllPage.DataBindings.Add(new Binding("Value", bs, "AllPage", true, DataSourceUpdateMode.OnPropertyChanged));
            spinSystemId.DataBindings.Add(new Binding("Value", bs, "SystemId", true, DataSourceUpdateMode.OnPropertyChanged));
            chkEnabled.DataBindings.Add(new Binding("Checked", bs, "GroupEnabled", true, DataSourceUpdateMode.OnPropertyChanged));

            txtWelcomeMessage.DataBindings.Add(new Binding("Text", bs, "WelcomeMessage", true, DataSourceUpdateMode.OnPropertyChanged));

            // GroupEnabled drives the checkbox, each child view's Enabled and the surrounding
            // group box, so clearing the checkbox disables them all together.
            groupPagingView1.DataBindings.Add(new Binding("Enabled", bs, "GroupEnabled", true, DataSourceUpdateMode.OnPropertyChanged));
            groupPagingView2.DataBindings.Add(new Binding("Enabled", bs, "GroupEnabled", true, DataSourceUpdateMode.OnPropertyChanged));
            groupPagingView3.DataBindings.Add(new Binding("Enabled", bs, "GroupEnabled", true, DataSourceUpdateMode.OnPropertyChanged));
            groupPagingView4.DataBindings.Add(new Binding("Enabled", bs, "GroupEnabled", true, DataSourceUpdateMode.OnPropertyChanged));
            groupPagingView5.DataBindings.Add(new Binding("Enabled", bs, "GroupEnabled", true, DataSourceUpdateMode.OnPropertyChanged));

            grpGrpPaging.DataBindings.Add(new Binding("Enabled", bs, "GroupEnabled", true, DataSourceUpdateMode.OnPropertyChanged));
        }

        private void spinPager_KeyDown(object sender, KeyEventArgs e)
        {
            // Back and Delete always pass, so a full field can still be shortened.
            if (e.KeyData != Keys.Back && e.KeyData != Keys.Delete)
            {
                // Four characters is the width of the 9999 maximum.
                if (spinPager.Text.Length >= 4 || e.KeyCode == Keys.Subtract)
                {
                    e.SuppressKeyPress = true;
                    e.Handled = true;
                }
            }
        }

        private void spinAllPage_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData != Keys.Back && e.KeyData != Keys.Delete)
            {
                if (spinAllPage.Text.Length >= 4 || e.KeyCode == Keys.Subtract)
                {
                    e.SuppressKeyPress = true;
                    e.Handled = true;
                }
            }
        }

        private void spinSystemId_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData != Keys.Back && e.KeyData != Keys.Delete)
            {
                // Two characters fit the maximum of 13; with "13" typed, a third digit is
                // suppressed.
                if (spinSystemId.Text.Length >= 2 || e.KeyCode == Keys.Subtract)
                {
                    e.SuppressKeyPress = true;
                    e.Handled = true;
                }
            }
        }

        private void spinPager_Validated(object sender, EventArgs e)
        {
            // Text is rewritten from Value so the box shows the number the control kept after
            // validation.
            spinPager.Text = spinPager.Value.ToString();
        }

        private void spinAllPage_Validated(object sender, EventArgs e)
        {
            spinAllPage.Text = spinAllPage.Value.ToString();
        }

        private void spinSystemId_Validated(object sender, EventArgs e)
        {
            spinSystemId.Text = spinSystemId.Value.ToString();
        }

        private void ProgramAlphaView_Load(object sender, EventArgs e)
        {
            if (bs.DataSource != null)
            {
                BindControl();
            }
        }

        private void txtWelcomeMessage_TextChanged(object sender, EventArgs e)
        {
            // This catches text that KeyPress does not see, such as a paste. Undo reverts the edit
            // that made a fourth line, and ClearUndo keeps a later undo from restoring it.
            if (txtWelcomeMessage.Lines.Length > 3)
            {
                txtWelcomeMessage.Undo();
                txtWelcomeMessage.ClearUndo();
            }
        }

        private void txtWelcomeMessage_KeyPress(object sender, KeyPressEventArgs e)
        {
            // With three lines present, Enter is swallowed so no fourth line starts from the
            // keyboard.
            if (txtWelcomeMessage.Lines.Length >= 3 && e.KeyChar == '\r')
            {
                e.Handled = true;
            }
        }

        private void chkEnabled_Click(object sender, EventArgs e)
        {
            // The checkbox is passed on as the sender.
            OnGroupPagingClicked?.Invoke(sender, e);
        }

        /// <summary>
        /// Raised on each click of the Enabled checkbox.
        /// </summary>
        public event EventHandler OnGroupPagingClicked;

        #region 컴포넌트 디자이너에서 생성한 코드
        /// <summary>
        /// Releases the designer's component container, which owns toolTip1.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
