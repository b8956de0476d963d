namespace Butler2.View
{
    partial class ProgramAlphaView
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.grpPagerNumbers = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.spinPager = new System.Windows.Forms.NumericUpDown();
            this.lblAllPage = new System.Windows.Forms.Label();
            this.lblPager = new System.Windows.Forms.Label();
            this.spinAllPage = new System.Windows.Forms.NumericUpDown();
            this.grpSystemId = new System.Windows.Forms.GroupBox();
            this.spinSystemId = new System.Windows.Forms.NumericUpDown();
            this.grpGroupPaging = new System.Windows.Forms.GroupBox();
            this.chkEnabled = new System.Windows.Forms.CheckBox();
            this.grpWelcomeMessage = new System.Windows.Forms.GroupBox();
            this.txtWelcomeMessage = new System.Windows.Forms.TextBox();
            this.grpGrpPaging = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.groupPagingView1 = new Butler2.View.GroupPagingView();
            this.groupPagingView2 = new Butler2.View.GroupPagingView();
            this.groupPagingView3 = new Butler2.View.GroupPagingView();
            this.groupPagingView4 = new Butler2.View.GroupPagingView();
            this.lblName = new System.Windows.Forms.Label();

            this.groupPagingView5 = new Butler2.View.GroupPagingView();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tableLayoutPanel1.SuspendLayout();
            this.grpPagerNumbers.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinAllPage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinPager)).BeginInit();
            this.grpSystemId.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinSystemId)).BeginInit();
            this.grpGroupPaging.SuspendLayout();
            this.grpWelcomeMessage.SuspendLayout();
            this.grpGrpPaging.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 6;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Controls.Add(this.grpPagerNumbers, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.grpSystemId, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.grpGroupPaging, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.grpWelcomeMessage, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.grpGrpPaging, 1, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(649, 468);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // grpPagerNumbers
            // 
            this.grpPagerNumbers.Controls.Add(this.tableLayoutPanel2);
            this.grpPagerNumbers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpPagerNumbers.Location = new System.Drawing.Point(23, 3);
            this.grpPagerNumbers.Name = "grpPagerNumbers";
            this.tableLayoutPanel1.SetRowSpan(this.grpPagerNumbers, 2);
            this.grpPagerNumbers.Size = new System.Drawing.Size(146, 180);
            this.grpPagerNumbers.TabIndex = 0;
            this.grpPagerNumbers.TabStop = false;
            this.grpPagerNumbers.Text = "Pager Numbers";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Controls.Add(this.spinAllPage, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.lblAllPage, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.lblPager, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.spinPager, 0, 1);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 4;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(140, 161);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // spinAllPage
            // 
            this.spinAllPage.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.spinAllPage.Location = new System.Drawing.Point(30, 130);
            this.spinAllPage.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.spinAllPage.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinAllPage.Name = "spinAllPage";
            this.spinAllPage.Size = new System.Drawing.Size(80, 20);
            this.spinAllPage.TabIndex = 3;
            this.spinAllPage.Value = new decimal(new int[] {
            911,
            0,
            0,
            0});
            this.spinAllPage.KeyDown += new System.Windows.Forms.KeyEventHandler(this.spinAllPage_KeyDown);
            this.spinAllPage.Validated += new System.EventHandler(this.spinAllPage_Validated);
            // 
            // lblAllPage
            // 
            this.lblAllPage.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblAllPage.AutoSize = true;
            this.lblAllPage.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAllPage.Location = new System.Drawing.Point(3, 93);
            this.lblAllPage.Name = "lblAllPage";
            this.lblAllPage.Size = new System.Drawing.Size(58, 13);
            this.lblAllPage.TabIndex = 1;
            this.lblAllPage.Text = "All Page:";
            // 
            // lblPager
            // 
            this.lblPager.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPager.AutoSize = true;
            this.lblPager.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPager.Location = new System.Drawing.Point(3, 13);
            this.lblPager.Name = "lblPager";
            this.lblPager.Size = new System.Drawing.Size(44, 13);
            this.lblPager.TabIndex = 0;
            this.lblPager.Text = "Pager:";
            // 
            // spinPager
            // 
            this.spinPager.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.spinPager.Location = new System.Drawing.Point(30, 50);
            this.spinPager.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.spinPager.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinPager.Name = "spinPager";
            this.spinPager.Size = new System.Drawing.Size(80, 20);
            this.spinPager.TabIndex = 2;
            this.spinPager.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinPager.KeyDown += new System.Windows.Forms.KeyEventHandler(this.spinPager_KeyDown);
            this.spinPager.Validated += new System.EventHandler(this.spinPager_Validated);
            // 
            // grpSystemId
            // 
            this.grpSystemId.Controls.Add(this.spinSystemId);
            this.grpSystemId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpSystemId.Location = new System.Drawing.Point(175, 3);
            this.grpSystemId.Name = "grpSystemId";
            this.grpSystemId.Size = new System.Drawing.Size(146, 87);
            this.grpSystemId.TabIndex = 1;
            this.grpSystemId.TabStop = false;
            this.grpSystemId.Text = "System ID";
            // 
            // spinSystemId
            // 
            this.spinSystemId.Location = new System.Drawing.Point(7, 20);
            this.spinSystemId.Maximum = new decimal(new int[] {
            13,
            0,
            0,
            0});
            this.spinSystemId.Name = "spinSystemId";
            this.spinSystemId.Size = new System.Drawing.Size(60, 20);
            this.spinSystemId.TabIndex = 0;
            this.spinSystemId.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinSystemId.KeyDown += new System.Windows.Forms.KeyEventHandler(this.spinSystemId_KeyDown);
            this.spinSystemId.Validated += new System.EventHandler(this.spinSystemId_Validated);
            // 
            // grpGroupPaging
            // 
            this.grpGroupPaging.Controls.Add(this.chkEnabled);
            this.grpGroupPaging.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpGroupPaging.Location = new System.Drawing.Point(175, 96);
            this.grpGroupPaging.Name = "grpGroupPaging";
            this.grpGroupPaging.Size = new System.Drawing.Size(146, 87);
            this.grpGroupPaging.TabIndex = 2;
            this.grpGroupPaging.TabStop = false;
            this.grpGroupPaging.Text = "Group Paging";
            // 
            // chkEnabled
            // 
            this.chkEnabled.AutoSize = true;
            this.chkEnabled.Location = new System.Drawing.Point(7, 20);
            this.chkEnabled.Name = "chkEnabled";
            this.chkEnabled.Size = new System.Drawing.Size(65, 17);
            this.chkEnabled.TabIndex = 0;
            this.chkEnabled.Text = "Enabled";
            this.chkEnabled.UseVisualStyleBackColor = true;
            this.chkEnabled.Click += new System.EventHandler(this.chkEnabled_Click);
            // 
            // grpWelcomeMessage
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.grpWelcomeMessage, 2);
            this.grpWelcomeMessage.Controls.Add(this.txtWelcomeMessage);
            this.grpWelcomeMessage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpWelcomeMessage.Location = new System.Drawing.Point(327, 3);
            this.grpWelcomeMessage.Name = "grpWelcomeMessage";
            this.tableLayoutPanel1.SetRowSpan(this.grpWelcomeMessage, 2);
            this.grpWelcomeMessage.Size = new System.Drawing.Size(298, 180);
            this.grpWelcomeMessage.TabIndex = 3;
            this.grpWelcomeMessage.TabStop = false;
            this.grpWelcomeMessage.Text = "Welcome Message";
            // 
            // txtWelcomeMessage
            // 
            this.txtWelcomeMessage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtWelcomeMessage.Location = new System.Drawing.Point(3, 16);
            this.txtWelcomeMessage.MaxLength = 48;
            this.txtWelcomeMessage.Multiline = true;
            this.txtWelcomeMessage.Name = "txtWelcomeMessage";
            this.txtWelcomeMessage.Size = new System.Drawing.Size(292, 161);
            this.txtWelcomeMessage.TabIndex = 0;
            this.txtWelcomeMessage.TextChanged += new System.EventHandler(this.txtWelcomeMessage_TextChanged);
            this.txtWelcomeMessage.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtWelcomeMessage_KeyPress);
            // 
            // grpGrpPaging
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.grpGrpPaging, 4);
            this.grpGrpPaging.Controls.Add(this.tableLayoutPanel3);
            this.grpGrpPaging.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpGrpPaging.Location = new System.Drawing.Point(23, 189);
            this.grpGrpPaging.Name = "grpGrpPaging";
            this.tableLayoutPanel1.SetRowSpan(this.grpGrpPaging, 2);
            this.grpGrpPaging.Size = new System.Drawing.Size(602, 276);
            this.grpGrpPaging.TabIndex = 4;
            this.grpGrpPaging.TabStop = false;
            this.grpGrpPaging.Text = "Group Paging";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 3;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel3.Controls.Add(this.groupPagingView5, 0, 5);
            this.tableLayoutPanel3.Controls.Add(this.groupPagingView4, 0, 4);
            this.tableLayoutPanel3.Controls.Add(this.groupPagingView3, 0, 3);
            this.tableLayoutPanel3.Controls.Add(this.groupPagingView2, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.lblName, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.groupPagingView1, 0, 1);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 6;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(596, 257);
            this.tableLayoutPanel3.TabIndex = 0;
            // 
            // groupPagingView5
            // 
            this.tableLayoutPanel3.SetColumnSpan(this.groupPagingView5, 3);
            this.groupPagingView5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPagingView5.Location = new System.Drawing.Point(3, 211);
            this.groupPagingView5.Name = "groupPagingView5";
            this.groupPagingView5.Size = new System.Drawing.Size(590, 43);
            this.groupPagingView5.TabIndex = 5;
            // 
            // groupPagingView4
            // 
            this.tableLayoutPanel3.SetColumnSpan(this.groupPagingView4, 3);
            this.groupPagingView4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPagingView4.Location = new System.Drawing.Point(3, 164);
            this.groupPagingView4.Name = "groupPagingView4";
            this.groupPagingView4.Size = new System.Drawing.Size(590, 41);
            this.groupPagingView4.TabIndex = 4;
            // 
            // groupPagingView3
            // 
            this.tableLayoutPanel3.SetColumnSpan(this.groupPagingView3, 3);
            this.groupPagingView3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPagingView3.Location = new System.Drawing.Point(3, 117);
            this.groupPagingView3.Name = "groupPagingView3";
            this.groupPagingView3.Size = new System.Drawing.Size(590, 41);
            this.groupPagingView3.TabIndex = 3;
            // 
            // groupPagingView2
            // 
            this.tableLayoutPanel3.SetColumnSpan(this.groupPagingView2, 3);
            this.groupPagingView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPagingView2.Location = new System.Drawing.Point(3, 70);
            this.groupPagingView2.Name = "groupPagingView2";
            this.groupPagingView2.Size = new System.Drawing.Size(590, 41);
            this.groupPagingView2.TabIndex = 2;
            // 
            // lblName
            // 
            this.lblName.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblName.AutoSize = true;
            this.tableLayoutPanel3.SetColumnSpan(this.lblName, 2);
            this.lblName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblName.Location = new System.Drawing.Point(336, 3);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(42, 13);
            this.lblName.TabIndex = 0;
            this.lblName.Text = "NAME";
            // 
            // groupPagingView1
            // 
            this.tableLayoutPanel3.SetColumnSpan(this.groupPagingView1, 3);
            this.groupPagingView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPagingView1.Location = new System.Drawing.Point(3, 23);
            this.groupPagingView1.Name = "groupPagingView1";
            this.groupPagingView1.Size = new System.Drawing.Size(590, 41);
            this.groupPagingView1.TabIndex = 1;
            // 
            // ProgramAlphaView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "ProgramAlphaView";
            this.Size = new System.Drawing.Size(649, 468);
            this.Load += new System.EventHandler(this.ProgramAlphaView_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.grpPagerNumbers.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinAllPage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinPager)).EndInit();
            this.grpSystemId.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spinSystemId)).EndInit();
            this.grpGroupPaging.ResumeLayout(false);
            this.grpGroupPaging.PerformLayout();
            this.grpWelcomeMessage.ResumeLayout(false);
            this.grpWelcomeMessage.PerformLayout();
            this.grpGrpPaging.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox grpPagerNumbers;
        private System.Windows.Forms.GroupBox grpSystemId;
        private System.Windows.Forms.GroupBox grpGroupPaging;
        private System.Windows.Forms.GroupBox grpWelcomeMessage;
        private System.Windows.Forms.NumericUpDown spinSystemId;
        private System.Windows.Forms.TextBox txtWelcomeMessage;
        private System.Windows.Forms.CheckBox chkEnabled;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label lblAllPage;
        private System.Windows.Forms.Label lblPager;
        private System.Windows.Forms.NumericUpDown spinPager;
        private System.Windows.Forms.NumericUpDown spinAllPage;
        private System.Windows.Forms.GroupBox grpGrpPaging;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Label lblName;
        private Butler2.View.GroupPagingView groupPagingView5;
        private Butler2.View.GroupPagingView groupPagingView4;
        private Butler2.View.GroupPagingView groupPagingView3;
        private Butler2.View.GroupPagingView groupPagingView2;
        private Butler2.View.GroupPagingView groupPagingView1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.ComponentModel.IContainer components = null;
    }
}
