namespace torvaLorApi
{
    partial class FrmJxc
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.btn3501A = new System.Windows.Forms.Button();
            this.btn3505A = new System.Windows.Forms.Button();
            this.btn3503A = new System.Windows.Forms.Button();
            this.chkIsHc = new System.Windows.Forms.CheckBox();
            this.btnCK3506 = new System.Windows.Forms.Button();
            this.btnQryRkth = new System.Windows.Forms.Button();
            this.chkAll = new System.Windows.Forms.CheckBox();
            this.label97 = new System.Windows.Forms.Label();
            this.ComInv_Data_Type = new System.Windows.Forms.ComboBox();
            this.BtnDel3507 = new System.Windows.Forms.Button();
            this.btnQryCk = new System.Windows.Forms.Button();
            this.btnCkQry = new System.Windows.Forms.Button();
            this.btnCK3505 = new System.Windows.Forms.Button();
            this.btnQryRk = new System.Windows.Forms.Button();
            this.btnRk3504 = new System.Windows.Forms.Button();
            this.btnRk3503 = new System.Windows.Forms.Button();
            this.dtpYpEnd = new System.Windows.Forms.DateTimePicker();
            this.dtpYpStart = new System.Windows.Forms.DateTimePicker();
            this.btnQryKc = new System.Windows.Forms.Button();
            this.btnKc3502 = new System.Windows.Forms.Button();
            this.btnKc3501 = new System.Windows.Forms.Button();
            this.dgvDrug = new System.Windows.Forms.DataGridView();
            this.isselect = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.btn3502A = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.btn3504A = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDrug)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.btn3502A);
            this.splitContainer1.Panel1.Controls.Add(this.button2);
            this.splitContainer1.Panel1.Controls.Add(this.btn3504A);
            this.splitContainer1.Panel1.Controls.Add(this.btn3501A);
            this.splitContainer1.Panel1.Controls.Add(this.btn3505A);
            this.splitContainer1.Panel1.Controls.Add(this.btn3503A);
            this.splitContainer1.Panel1.Controls.Add(this.chkIsHc);
            this.splitContainer1.Panel1.Controls.Add(this.btnCK3506);
            this.splitContainer1.Panel1.Controls.Add(this.btnQryRkth);
            this.splitContainer1.Panel1.Controls.Add(this.chkAll);
            this.splitContainer1.Panel1.Controls.Add(this.label97);
            this.splitContainer1.Panel1.Controls.Add(this.ComInv_Data_Type);
            this.splitContainer1.Panel1.Controls.Add(this.BtnDel3507);
            this.splitContainer1.Panel1.Controls.Add(this.btnQryCk);
            this.splitContainer1.Panel1.Controls.Add(this.btnCkQry);
            this.splitContainer1.Panel1.Controls.Add(this.btnCK3505);
            this.splitContainer1.Panel1.Controls.Add(this.btnQryRk);
            this.splitContainer1.Panel1.Controls.Add(this.btnRk3504);
            this.splitContainer1.Panel1.Controls.Add(this.btnRk3503);
            this.splitContainer1.Panel1.Controls.Add(this.dtpYpEnd);
            this.splitContainer1.Panel1.Controls.Add(this.dtpYpStart);
            this.splitContainer1.Panel1.Controls.Add(this.btnQryKc);
            this.splitContainer1.Panel1.Controls.Add(this.btnKc3502);
            this.splitContainer1.Panel1.Controls.Add(this.btnKc3501);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.dgvDrug);
            this.splitContainer1.Size = new System.Drawing.Size(1064, 670);
            this.splitContainer1.SplitterDistance = 124;
            this.splitContainer1.TabIndex = 0;
            // 
            // btn3501A
            // 
            this.btn3501A.Enabled = false;
            this.btn3501A.Location = new System.Drawing.Point(28, 82);
            this.btn3501A.Margin = new System.Windows.Forms.Padding(2);
            this.btn3501A.Name = "btn3501A";
            this.btn3501A.Size = new System.Drawing.Size(113, 29);
            this.btn3501A.TabIndex = 37;
            this.btn3501A.Text = "库存上传3501A";
            this.toolTip1.SetToolTip(this.btn3501A, "批量上传库存");
            this.btn3501A.UseVisualStyleBackColor = true;
            // 
            // btn3505A
            // 
            this.btn3505A.Location = new System.Drawing.Point(496, 82);
            this.btn3505A.Margin = new System.Windows.Forms.Padding(2);
            this.btn3505A.Name = "btn3505A";
            this.btn3505A.Size = new System.Drawing.Size(113, 29);
            this.btn3505A.TabIndex = 36;
            this.btn3505A.Text = "销售上传3505A";
            this.toolTip1.SetToolTip(this.btn3505A, "批量上传销售信息");
            this.btn3505A.UseVisualStyleBackColor = true;
            // 
            // btn3503A
            // 
            this.btn3503A.Enabled = false;
            this.btn3503A.Location = new System.Drawing.Point(261, 82);
            this.btn3503A.Margin = new System.Windows.Forms.Padding(2);
            this.btn3503A.Name = "btn3503A";
            this.btn3503A.Size = new System.Drawing.Size(113, 29);
            this.btn3503A.TabIndex = 35;
            this.btn3503A.Text = "采购上传3503A";
            this.toolTip1.SetToolTip(this.btn3503A, "批量上传采购信息");
            this.btn3503A.UseVisualStyleBackColor = true;
            // 
            // chkIsHc
            // 
            this.chkIsHc.AutoSize = true;
            this.chkIsHc.Location = new System.Drawing.Point(990, 26);
            this.chkIsHc.Margin = new System.Windows.Forms.Padding(2);
            this.chkIsHc.Name = "chkIsHc";
            this.chkIsHc.Size = new System.Drawing.Size(48, 16);
            this.chkIsHc.TabIndex = 34;
            this.chkIsHc.Text = "耗材";
            this.chkIsHc.UseVisualStyleBackColor = true;
            // 
            // btnCK3506
            // 
            this.btnCK3506.Enabled = false;
            this.btnCK3506.Location = new System.Drawing.Point(966, 51);
            this.btnCK3506.Margin = new System.Windows.Forms.Padding(2);
            this.btnCK3506.Name = "btnCK3506";
            this.btnCK3506.Size = new System.Drawing.Size(113, 29);
            this.btnCK3506.TabIndex = 33;
            this.btnCK3506.Text = "销售退货3506";
            this.btnCK3506.UseVisualStyleBackColor = true;
            this.btnCK3506.Click += new System.EventHandler(this.btnCk3506_Click);
            // 
            // btnQryRkth
            // 
            this.btnQryRkth.Location = new System.Drawing.Point(378, 51);
            this.btnQryRkth.Margin = new System.Windows.Forms.Padding(2);
            this.btnQryRkth.Name = "btnQryRkth";
            this.btnQryRkth.Size = new System.Drawing.Size(113, 29);
            this.btnQryRkth.TabIndex = 32;
            this.btnQryRkth.Text = "查询采购退货";
            this.btnQryRkth.UseVisualStyleBackColor = true;
            this.btnQryRkth.Click += new System.EventHandler(this.btnQryRkth_Click);
            // 
            // chkAll
            // 
            this.chkAll.AutoSize = true;
            this.chkAll.Location = new System.Drawing.Point(927, 25);
            this.chkAll.Margin = new System.Windows.Forms.Padding(2);
            this.chkAll.Name = "chkAll";
            this.chkAll.Size = new System.Drawing.Size(48, 16);
            this.chkAll.TabIndex = 31;
            this.chkAll.Text = "全选";
            this.chkAll.UseVisualStyleBackColor = true;
            this.chkAll.CheckStateChanged += new System.EventHandler(this.chkAll_CheckStateChanged);
            // 
            // label97
            // 
            this.label97.AutoSize = true;
            this.label97.Location = new System.Drawing.Point(38, 60);
            this.label97.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label97.Name = "label97";
            this.label97.Size = new System.Drawing.Size(65, 12);
            this.label97.TabIndex = 30;
            this.label97.Text = "删除类型：";
            // 
            // ComInv_Data_Type
            // 
            this.ComInv_Data_Type.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ComInv_Data_Type.FormattingEnabled = true;
            this.ComInv_Data_Type.Location = new System.Drawing.Point(104, 54);
            this.ComInv_Data_Type.Margin = new System.Windows.Forms.Padding(2);
            this.ComInv_Data_Type.Name = "ComInv_Data_Type";
            this.ComInv_Data_Type.Size = new System.Drawing.Size(156, 24);
            this.ComInv_Data_Type.TabIndex = 29;
            // 
            // BtnDel3507
            // 
            this.BtnDel3507.ForeColor = System.Drawing.Color.Red;
            this.BtnDel3507.Location = new System.Drawing.Point(263, 51);
            this.BtnDel3507.Margin = new System.Windows.Forms.Padding(2);
            this.BtnDel3507.Name = "BtnDel3507";
            this.BtnDel3507.Size = new System.Drawing.Size(113, 29);
            this.BtnDel3507.TabIndex = 28;
            this.BtnDel3507.Text = "商品信息删除3507";
            this.BtnDel3507.UseVisualStyleBackColor = true;
            this.BtnDel3507.Click += new System.EventHandler(this.BtnDel3507_Click);
            // 
            // btnQryCk
            // 
            this.btnQryCk.Location = new System.Drawing.Point(614, 51);
            this.btnQryCk.Margin = new System.Windows.Forms.Padding(2);
            this.btnQryCk.Name = "btnQryCk";
            this.btnQryCk.Size = new System.Drawing.Size(113, 29);
            this.btnQryCk.TabIndex = 27;
            this.btnQryCk.Text = "查询销售";
            this.btnQryCk.UseVisualStyleBackColor = true;
            this.btnQryCk.Click += new System.EventHandler(this.btnQryCk_Click);
            // 
            // btnCkQry
            // 
            this.btnCkQry.Location = new System.Drawing.Point(849, 51);
            this.btnCkQry.Margin = new System.Windows.Forms.Padding(2);
            this.btnCkQry.Name = "btnCkQry";
            this.btnCkQry.Size = new System.Drawing.Size(113, 29);
            this.btnCkQry.TabIndex = 26;
            this.btnCkQry.Text = "查询退货";
            this.btnCkQry.UseVisualStyleBackColor = true;
            this.btnCkQry.Click += new System.EventHandler(this.btnCkQry_Click);
            // 
            // btnCK3505
            // 
            this.btnCK3505.Enabled = false;
            this.btnCK3505.Location = new System.Drawing.Point(732, 51);
            this.btnCK3505.Margin = new System.Windows.Forms.Padding(2);
            this.btnCK3505.Name = "btnCK3505";
            this.btnCK3505.Size = new System.Drawing.Size(113, 29);
            this.btnCK3505.TabIndex = 25;
            this.btnCK3505.Text = "销售上传3505";
            this.btnCK3505.UseVisualStyleBackColor = true;
            this.btnCK3505.Click += new System.EventHandler(this.btnCK3505_Click);
            // 
            // btnQryRk
            // 
            this.btnQryRk.Location = new System.Drawing.Point(676, 18);
            this.btnQryRk.Margin = new System.Windows.Forms.Padding(2);
            this.btnQryRk.Name = "btnQryRk";
            this.btnQryRk.Size = new System.Drawing.Size(113, 29);
            this.btnQryRk.TabIndex = 24;
            this.btnQryRk.Text = "查询入库";
            this.btnQryRk.UseVisualStyleBackColor = true;
            this.btnQryRk.Click += new System.EventHandler(this.btnQryRk_Click);
            // 
            // btnRk3504
            // 
            this.btnRk3504.Enabled = false;
            this.btnRk3504.Location = new System.Drawing.Point(496, 51);
            this.btnRk3504.Margin = new System.Windows.Forms.Padding(2);
            this.btnRk3504.Name = "btnRk3504";
            this.btnRk3504.Size = new System.Drawing.Size(113, 29);
            this.btnRk3504.TabIndex = 23;
            this.btnRk3504.Text = "采购退货3504";
            this.btnRk3504.UseVisualStyleBackColor = true;
            this.btnRk3504.Click += new System.EventHandler(this.btnRk3504_Click);
            // 
            // btnRk3503
            // 
            this.btnRk3503.Enabled = false;
            this.btnRk3503.Location = new System.Drawing.Point(794, 18);
            this.btnRk3503.Margin = new System.Windows.Forms.Padding(2);
            this.btnRk3503.Name = "btnRk3503";
            this.btnRk3503.Size = new System.Drawing.Size(113, 29);
            this.btnRk3503.TabIndex = 22;
            this.btnRk3503.Text = "采购上传3503";
            this.btnRk3503.UseVisualStyleBackColor = true;
            this.btnRk3503.Click += new System.EventHandler(this.btnRk3503_Click);
            // 
            // dtpYpEnd
            // 
            this.dtpYpEnd.Location = new System.Drawing.Point(551, 21);
            this.dtpYpEnd.Margin = new System.Windows.Forms.Padding(2);
            this.dtpYpEnd.Name = "dtpYpEnd";
            this.dtpYpEnd.Size = new System.Drawing.Size(114, 21);
            this.dtpYpEnd.TabIndex = 21;
            this.dtpYpEnd.ValueChanged += new System.EventHandler(this.dtpYpEnd_ValueChanged);
            // 
            // dtpYpStart
            // 
            this.dtpYpStart.Location = new System.Drawing.Point(408, 21);
            this.dtpYpStart.Margin = new System.Windows.Forms.Padding(2);
            this.dtpYpStart.Name = "dtpYpStart";
            this.dtpYpStart.Size = new System.Drawing.Size(114, 21);
            this.dtpYpStart.TabIndex = 20;
            this.dtpYpStart.ValueChanged += new System.EventHandler(this.dtpYpStart_ValueChanged);
            // 
            // btnQryKc
            // 
            this.btnQryKc.Location = new System.Drawing.Point(28, 21);
            this.btnQryKc.Margin = new System.Windows.Forms.Padding(2);
            this.btnQryKc.Name = "btnQryKc";
            this.btnQryKc.Size = new System.Drawing.Size(113, 29);
            this.btnQryKc.TabIndex = 19;
            this.btnQryKc.Text = "查询库存";
            this.btnQryKc.UseVisualStyleBackColor = true;
            this.btnQryKc.Click += new System.EventHandler(this.btnQryKc_Click);
            // 
            // btnKc3502
            // 
            this.btnKc3502.Enabled = false;
            this.btnKc3502.Location = new System.Drawing.Point(263, 21);
            this.btnKc3502.Margin = new System.Windows.Forms.Padding(2);
            this.btnKc3502.Name = "btnKc3502";
            this.btnKc3502.Size = new System.Drawing.Size(113, 29);
            this.btnKc3502.TabIndex = 18;
            this.btnKc3502.Text = "库存变更3502";
            this.btnKc3502.UseVisualStyleBackColor = true;
            this.btnKc3502.Click += new System.EventHandler(this.btnKc3502_Click);
            // 
            // btnKc3501
            // 
            this.btnKc3501.Enabled = false;
            this.btnKc3501.Location = new System.Drawing.Point(146, 21);
            this.btnKc3501.Margin = new System.Windows.Forms.Padding(2);
            this.btnKc3501.Name = "btnKc3501";
            this.btnKc3501.Size = new System.Drawing.Size(113, 29);
            this.btnKc3501.TabIndex = 17;
            this.btnKc3501.Text = "库存上传3501";
            this.btnKc3501.UseVisualStyleBackColor = true;
            this.btnKc3501.Click += new System.EventHandler(this.btnKc3501_Click);
            // 
            // dgvDrug
            // 
            this.dgvDrug.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvDrug.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDrug.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.isselect});
            this.dgvDrug.Location = new System.Drawing.Point(11, 12);
            this.dgvDrug.Margin = new System.Windows.Forms.Padding(2);
            this.dgvDrug.Name = "dgvDrug";
            this.dgvDrug.RowHeadersWidth = 51;
            this.dgvDrug.RowTemplate.Height = 27;
            this.dgvDrug.Size = new System.Drawing.Size(847, 438);
            this.dgvDrug.TabIndex = 1;
            this.dgvDrug.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgvDrug_RowPostPaint);
            // 
            // isselect
            // 
            this.isselect.DataPropertyName = "isselect";
            this.isselect.HeaderText = "选择";
            this.isselect.Name = "isselect";
            this.isselect.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.isselect.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // btn3502A
            // 
            this.btn3502A.Enabled = false;
            this.btn3502A.Location = new System.Drawing.Point(144, 82);
            this.btn3502A.Margin = new System.Windows.Forms.Padding(2);
            this.btn3502A.Name = "btn3502A";
            this.btn3502A.Size = new System.Drawing.Size(113, 29);
            this.btn3502A.TabIndex = 40;
            this.btn3502A.Text = "库存变更3502A";
            this.toolTip1.SetToolTip(this.btn3502A, "批量上传库存变更");
            this.btn3502A.UseVisualStyleBackColor = true;
            // 
            // button2
            // 
            this.button2.ForeColor = System.Drawing.Color.Red;
            this.button2.Location = new System.Drawing.Point(614, 82);
            this.button2.Margin = new System.Windows.Forms.Padding(2);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(126, 29);
            this.button2.TabIndex = 39;
            this.button2.Text = "商品信息删除3507A";
            this.toolTip1.SetToolTip(this.button2, "批量删除商品信息");
            this.button2.UseVisualStyleBackColor = true;
            // 
            // btn3504A
            // 
            this.btn3504A.Enabled = false;
            this.btn3504A.Location = new System.Drawing.Point(379, 82);
            this.btn3504A.Margin = new System.Windows.Forms.Padding(2);
            this.btn3504A.Name = "btn3504A";
            this.btn3504A.Size = new System.Drawing.Size(113, 29);
            this.btn3504A.TabIndex = 38;
            this.btn3504A.Text = "采购退货3504A";
            this.toolTip1.SetToolTip(this.btn3504A, "批量上传采购退货");
            this.btn3504A.UseVisualStyleBackColor = true;
            // 
            // toolTip1
            // 
            this.toolTip1.ForeColor = System.Drawing.SystemColors.Highlight;
            this.toolTip1.IsBalloon = true;
            // 
            // FrmJxc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1064, 670);
            this.Controls.Add(this.splitContainer1);
            this.Name = "FrmJxc";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "进销存上传";
            this.Load += new System.EventHandler(this.FrmJxc_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDrug)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Button btnQryRkth;
        private System.Windows.Forms.CheckBox chkAll;
        private System.Windows.Forms.Label label97;
        private System.Windows.Forms.ComboBox ComInv_Data_Type;
        private System.Windows.Forms.Button BtnDel3507;
        private System.Windows.Forms.Button btnQryCk;
        private System.Windows.Forms.Button btnCkQry;
        private System.Windows.Forms.Button btnCK3505;
        private System.Windows.Forms.Button btnQryRk;
        private System.Windows.Forms.Button btnRk3504;
        private System.Windows.Forms.Button btnRk3503;
        private System.Windows.Forms.DateTimePicker dtpYpEnd;
        private System.Windows.Forms.DateTimePicker dtpYpStart;
        private System.Windows.Forms.Button btnQryKc;
        private System.Windows.Forms.Button btnKc3502;
        private System.Windows.Forms.Button btnKc3501;
        private System.Windows.Forms.DataGridView dgvDrug;
        private System.Windows.Forms.Button btnCK3506;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isselect;
        private System.Windows.Forms.CheckBox chkIsHc;
        private System.Windows.Forms.Button btn3501A;
        private System.Windows.Forms.Button btn3505A;
        private System.Windows.Forms.Button btn3503A;
        private System.Windows.Forms.Button btn3502A;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button btn3504A;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
