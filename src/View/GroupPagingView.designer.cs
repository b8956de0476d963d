namespace Butler2.View
{
    partial class GroupPagingView
    {
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblIndex = new System.Windows.Forms.Label();
            this.txtGroupName = new System.Windows.Forms.TextBox();
            this.spinGroupPagerNo = new System.Windows.Forms.NumericUpDown();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinGroupPagerNo)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.Controls.Add(this.lblIndex, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtGroupName, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.spinGroupPagerNo, 2, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(590, 41);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // lblIndex
            // 
            this.lblIndex.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblIndex.AutoSize = true;
            this.lblIndex.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIndex.Location = new System.Drawing.Point(3, 14);
            this.lblIndex.Name = "lblIndex";
            this.lblIndex.Size = new System.Drawing.Size(56, 13);
            this.lblIndex.TabIndex = 0;
            // 
            // txtGroupName
            // 
            this.txtGroupName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtGroupName.Location = new System.Drawing.Point(121, 10);
            this.txtGroupName.Name = "txtGroupName";
            this.txtGroupName.Size = new System.Drawing.Size(348, 20);
            this.txtGroupName.TabIndex = 1;
            // 
            // spinGroupPagerNo
            // 
            this.spinGroupPagerNo.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.spinGroupPagerNo.Location = new System.Drawing.Point(490, 10);
            this.spinGroupPagerNo.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.spinGroupPagerNo.Name = "spinGroupPagerNo";
            this.spinGroupPagerNo.Size = new System.Drawing.Size(80, 20);
            this.spinGroupPagerNo.TabIndex = 2;
            // 
            // GroupPagingView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "GroupPagingView";
            this.Size = new System.Drawing.Size(590, 41);
            this.Load += new System.EventHandler(this.GroupPagingView_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinGroupPagerNo)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lblIndex;
        private System.Windows.Forms.TextBox txtGroupName;
        private System.Windows.Forms.NumericUpDown spinGroupPagerNo;
        private System.ComponentModel.IContainer components = null;
    }
}
