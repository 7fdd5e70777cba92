namespace torvaLorApi
{
    partial class frmDown
    {
        private static string  Jybh= "";
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.GroupBox grp;
        private System.Windows.Forms.CheckedListBox chkList;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnBrower;
        private System.Windows.Forms.TextBox TxtFile;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnDown;
        private System.Windows.Forms.TextBox txtVer;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtPageSize;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtPageNum;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtYbml;
        private System.Windows.Forms.Label label7;
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.grp = new System.Windows.Forms.GroupBox();
            this.txtYbml = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txtPageSize = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtPageNum = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtVer = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnBrower = new System.Windows.Forms.Button();
            this.TxtFile = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnDown = new System.Windows.Forms.Button();
            this.chkList = new System.Windows.Forms.CheckedListBox();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.grp.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new System.Drawing.Point(16, 218);
            this.dataGridView1.Margin = new System.Windows.Forms.Padding(2);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowTemplate.Height = 27;
            this.dataGridView1.Size = new System.Drawing.Size(875, 188);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.VirtualMode = true;
            this.dataGridView1.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dataGridView1_RowPostPaint);
            // 
            // grp
            // 
            this.grp.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.grp.Controls.Add(this.txtYbml);
            this.grp.Controls.Add(this.label7);
            this.grp.Controls.Add(this.label6);
            this.grp.Controls.Add(this.txtPageSize);
            this.grp.Controls.Add(this.label5);
            this.grp.Controls.Add(this.txtPageNum);
            this.grp.Controls.Add(this.label4);
            this.grp.Controls.Add(this.comboBox1);
            this.grp.Controls.Add(this.label3);
            this.grp.Controls.Add(this.txtVer);
            this.grp.Controls.Add(this.label2);
            this.grp.Controls.Add(this.btnSave);
            this.grp.Controls.Add(this.btnBrower);
            this.grp.Controls.Add(this.TxtFile);
            this.grp.Controls.Add(this.label1);
            this.grp.Controls.Add(this.btnDown);
            this.grp.Controls.Add(this.chkList);
            this.grp.Location = new System.Drawing.Point(76, 10);
            this.grp.Margin = new System.Windows.Forms.Padding(2);
            this.grp.Name = "grp";
            this.grp.Padding = new System.Windows.Forms.Padding(2);
            this.grp.Size = new System.Drawing.Size(757, 203);
            this.grp.TabIndex = 1;
            this.grp.TabStop = false;
            this.grp.Text = "字典下载";
            // 
            // txtYbml
            // 
            this.txtYbml.Location = new System.Drawing.Point(358, 165);
            this.txtYbml.Margin = new System.Windows.Forms.Padding(2);
            this.txtYbml.Name = "txtYbml";
            this.txtYbml.Size = new System.Drawing.Size(277, 21);
            this.txtYbml.TabIndex = 16;
            this.txtYbml.Text = "001109000010000-110600001f";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(303, 169);
            this.label7.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 12);
            this.label7.TabIndex = 15;
            this.label7.Text = "医疗编码：";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(275, 169);
            this.label6.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(17, 12);
            this.label6.TabIndex = 14;
            this.label6.Text = "行";
            // 
            // txtPageSize
            // 
            this.txtPageSize.Location = new System.Drawing.Point(190, 165);
            this.txtPageSize.Margin = new System.Windows.Forms.Padding(2);
            this.txtPageSize.Name = "txtPageSize";
            this.txtPageSize.Size = new System.Drawing.Size(82, 21);
            this.txtPageSize.TabIndex = 13;
            this.txtPageSize.Text = "100";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(140, 169);
            this.label5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(47, 12);
            this.label5.TabIndex = 12;
            this.label5.Text = "页 显示";
            // 
            // txtPageNum
            // 
            this.txtPageNum.Location = new System.Drawing.Point(55, 165);
            this.txtPageNum.Margin = new System.Windows.Forms.Padding(2);
            this.txtPageNum.Name = "txtPageNum";
            this.txtPageNum.Size = new System.Drawing.Size(82, 21);
            this.txtPageNum.TabIndex = 11;
            this.txtPageNum.Text = "1";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(18, 169);
            this.label4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(29, 12);
            this.label4.TabIndex = 10;
            this.label4.Text = "第：";
            // 
            // comboBox1
            // 
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(73, 13);
            this.comboBox1.Margin = new System.Windows.Forms.Padding(2);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(214, 20);
            this.comboBox1.TabIndex = 9;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(18, 16);
            this.label3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 8;
            this.label3.Text = "社保局：";
            // 
            // txtVer
            // 
            this.txtVer.Location = new System.Drawing.Point(588, 130);
            this.txtVer.Margin = new System.Windows.Forms.Padding(2);
            this.txtVer.Name = "txtVer";
            this.txtVer.Size = new System.Drawing.Size(156, 21);
            this.txtVer.TabIndex = 7;
            this.txtVer.Text = "0";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(533, 134);
            this.label2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 6;
            this.label2.Text = "版本号：";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(666, 68);
            this.btnSave.Margin = new System.Windows.Forms.Padding(2);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(69, 30);
            this.btnSave.TabIndex = 5;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnBrower
            // 
            this.btnBrower.Location = new System.Drawing.Point(461, 126);
            this.btnBrower.Margin = new System.Windows.Forms.Padding(2);
            this.btnBrower.Name = "btnBrower";
            this.btnBrower.Size = new System.Drawing.Size(68, 27);
            this.btnBrower.TabIndex = 4;
            this.btnBrower.Text = "浏览";
            this.btnBrower.UseVisualStyleBackColor = true;
            this.btnBrower.Click += new System.EventHandler(this.btnBrower_Click);
            // 
            // TxtFile
            // 
            this.TxtFile.Location = new System.Drawing.Point(55, 130);
            this.TxtFile.Margin = new System.Windows.Forms.Padding(2);
            this.TxtFile.Name = "TxtFile";
            this.TxtFile.Size = new System.Drawing.Size(403, 21);
            this.TxtFile.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(11, 134);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "文件：";
            // 
            // btnDown
            // 
            this.btnDown.Location = new System.Drawing.Point(666, 28);
            this.btnDown.Margin = new System.Windows.Forms.Padding(2);
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(69, 34);
            this.btnDown.TabIndex = 1;
            this.btnDown.Text = "下载";
            this.btnDown.UseVisualStyleBackColor = true;
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            // 
            // chkList
            // 
            this.chkList.CheckOnClick = true;
            this.chkList.FormattingEnabled = true;
            this.chkList.Items.AddRange(new object[] {
            "1301|西药中成药目录下载",
            "1302|中药饮片目录下载",
            "1303|医疗机构制剂目录下载",
            "1304|民族药品目录下载",
            "1305|医疗服务项目目录下载",
            "1306|医用耗材目录下载",
            "1307|疾病与诊断目录下载",
            "1308|手术操作目录下载",
            "1309|门诊慢特病种目录下载",
            "1310|按病种付费病种目录下载",
            "1311|日间手术治疗病种目录下载",
            "1312|医保目录信息下载",
            "1313|肿瘤形态学目录下载",
            "1314|中医疾病目录下载",
            "1315|中医证候目录下载",
            "1316|医疗目录与医保目录匹配信息下载",
            "1317|医药机构目录匹配信息下载",
            "1318|医保目录限价信息查询",
            "1319|医保目录先自付比例信息查询"});
            this.chkList.Location = new System.Drawing.Point(4, 30);
            this.chkList.Margin = new System.Windows.Forms.Padding(2);
            this.chkList.MultiColumn = true;
            this.chkList.Name = "chkList";
            this.chkList.Size = new System.Drawing.Size(658, 84);
            this.chkList.TabIndex = 0;
            this.chkList.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.chkList_ItemCheck);
            this.chkList.SelectedIndexChanged += new System.EventHandler(this.chkList_SelectedIndexChanged);
            // 
            // frmDown
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(901, 416);
            this.Controls.Add(this.grp);
            this.Controls.Add(this.dataGridView1);
            this.DoubleBuffered = true;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "frmDown";
            this.Text = "字典下载";
            this.Load += new System.EventHandler(this.frmDown_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.grp.ResumeLayout(false);
            this.grp.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
