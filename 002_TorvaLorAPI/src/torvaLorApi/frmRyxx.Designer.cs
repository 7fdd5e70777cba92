namespace torvaLorApi
{
    partial class frmRyxx
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbMedType = new System.Windows.Forms.ComboBox();
            this.btnRydyxsJc = new System.Windows.Forms.Button();
            this.btnLjxx5206 = new System.Windows.Forms.Button();
            this.lbl = new System.Windows.Forms.Label();
            this.comYwlx = new System.Windows.Forms.ComboBox();
            this.btnDDXX = new System.Windows.Forms.Button();
            this.btnMtbYYxx = new System.Windows.Forms.Button();
            this.label25 = new System.Windows.Forms.Label();
            this.dtCysj = new System.Windows.Forms.DateTimePicker();
            this.btnQry5304 = new System.Windows.Forms.Button();
            this.btnGetMb = new System.Windows.Forms.Button();
            this.lblCbqh = new System.Windows.Forms.Label();
            this.lblSex = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblCsrq = new System.Windows.Forms.Label();
            this.出生日期 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.lblPerSn = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lblXm = new System.Windows.Forms.Label();
            this.lblybkye = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.butreadcard = new System.Windows.Forms.Button();
            this.cmbInsuType = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.dgvInsurInfo = new System.Windows.Forms.DataGridView();
            this.dgvOther = new System.Windows.Forms.DataGridView();
            this.btnGsxxQ002 = new System.Windows.Forms.Button();
            this.btnJsffQ003 = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInsurInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOther)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.panel1.Controls.Add(this.btnJsffQ003);
            this.panel1.Controls.Add(this.btnGsxxQ002);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.cmbMedType);
            this.panel1.Controls.Add(this.btnRydyxsJc);
            this.panel1.Controls.Add(this.btnLjxx5206);
            this.panel1.Controls.Add(this.lbl);
            this.panel1.Controls.Add(this.comYwlx);
            this.panel1.Controls.Add(this.btnDDXX);
            this.panel1.Controls.Add(this.btnMtbYYxx);
            this.panel1.Controls.Add(this.label25);
            this.panel1.Controls.Add(this.dtCysj);
            this.panel1.Controls.Add(this.btnQry5304);
            this.panel1.Controls.Add(this.btnGetMb);
            this.panel1.Controls.Add(this.lblCbqh);
            this.panel1.Controls.Add(this.lblSex);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.lblCsrq);
            this.panel1.Controls.Add(this.出生日期);
            this.panel1.Controls.Add(this.label27);
            this.panel1.Controls.Add(this.lblPerSn);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.lblXm);
            this.panel1.Controls.Add(this.lblybkye);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.butreadcard);
            this.panel1.Controls.Add(this.cmbInsuType);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Location = new System.Drawing.Point(41, 29);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(937, 305);
            this.panel1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(28, 228);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 18);
            this.label1.TabIndex = 188;
            this.label1.Text = "医疗类别";
            // 
            // cmbMedType
            // 
            this.cmbMedType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMedType.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbMedType.ForeColor = System.Drawing.Color.Navy;
            this.cmbMedType.FormattingEnabled = true;
            this.cmbMedType.Location = new System.Drawing.Point(124, 225);
            this.cmbMedType.Margin = new System.Windows.Forms.Padding(4);
            this.cmbMedType.Name = "cmbMedType";
            this.cmbMedType.Size = new System.Drawing.Size(258, 25);
            this.cmbMedType.TabIndex = 187;
            // 
            // btnRydyxsJc
            // 
            this.btnRydyxsJc.Font = new System.Drawing.Font("宋体", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnRydyxsJc.Location = new System.Drawing.Point(467, 218);
            this.btnRydyxsJc.Name = "btnRydyxsJc";
            this.btnRydyxsJc.Size = new System.Drawing.Size(462, 38);
            this.btnRydyxsJc.TabIndex = 186;
            this.btnRydyxsJc.Text = "人员待遇享受检查";
            this.btnRydyxsJc.UseVisualStyleBackColor = true;
            this.btnRydyxsJc.Click += new System.EventHandler(this.btnRydyxsJc_Click);
            // 
            // btnLjxx5206
            // 
            this.btnLjxx5206.Font = new System.Drawing.Font("宋体", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnLjxx5206.Location = new System.Drawing.Point(701, 132);
            this.btnLjxx5206.Name = "btnLjxx5206";
            this.btnLjxx5206.Size = new System.Drawing.Size(228, 38);
            this.btnLjxx5206.TabIndex = 185;
            this.btnLjxx5206.Text = "查询累计信息";
            this.btnLjxx5206.UseVisualStyleBackColor = true;
            this.btnLjxx5206.Click += new System.EventHandler(this.btnLjxx5206_Click);
            // 
            // lbl
            // 
            this.lbl.AutoSize = true;
            this.lbl.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl.Location = new System.Drawing.Point(28, 184);
            this.lbl.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl.Name = "lbl";
            this.lbl.Size = new System.Drawing.Size(80, 18);
            this.lbl.TabIndex = 184;
            this.lbl.Text = "业务类型";
            // 
            // comYwlx
            // 
            this.comYwlx.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comYwlx.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comYwlx.ForeColor = System.Drawing.Color.Navy;
            this.comYwlx.FormattingEnabled = true;
            this.comYwlx.Location = new System.Drawing.Point(124, 181);
            this.comYwlx.Margin = new System.Windows.Forms.Padding(4);
            this.comYwlx.Name = "comYwlx";
            this.comYwlx.Size = new System.Drawing.Size(258, 25);
            this.comYwlx.TabIndex = 183;
            // 
            // btnDDXX
            // 
            this.btnDDXX.Font = new System.Drawing.Font("宋体", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnDDXX.Location = new System.Drawing.Point(467, 174);
            this.btnDDXX.Name = "btnDDXX";
            this.btnDDXX.Size = new System.Drawing.Size(462, 38);
            this.btnDDXX.TabIndex = 182;
            this.btnDDXX.Text = "查询定点信息";
            this.btnDDXX.UseVisualStyleBackColor = true;
            this.btnDDXX.Click += new System.EventHandler(this.btnDDXX_Click);
            // 
            // btnMtbYYxx
            // 
            this.btnMtbYYxx.Font = new System.Drawing.Font("宋体", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnMtbYYxx.Location = new System.Drawing.Point(701, 93);
            this.btnMtbYYxx.Name = "btnMtbYYxx";
            this.btnMtbYYxx.Size = new System.Drawing.Size(228, 38);
            this.btnMtbYYxx.TabIndex = 181;
            this.btnMtbYYxx.Text = "近三个月慢病用药信息";
            this.btnMtbYYxx.UseVisualStyleBackColor = true;
            this.btnMtbYYxx.Click += new System.EventHandler(this.btnMtbYYxx_Click);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("宋体", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label25.Location = new System.Drawing.Point(27, 142);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(85, 19);
            this.label25.TabIndex = 180;
            this.label25.Text = "开始时间";
            // 
            // dtCysj
            // 
            this.dtCysj.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dtCysj.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtCysj.Location = new System.Drawing.Point(118, 139);
            this.dtCysj.Name = "dtCysj";
            this.dtCysj.ShowUpDown = true;
            this.dtCysj.Size = new System.Drawing.Size(182, 25);
            this.dtCysj.TabIndex = 179;
            // 
            // btnQry5304
            // 
            this.btnQry5304.Font = new System.Drawing.Font("宋体", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnQry5304.Location = new System.Drawing.Point(467, 132);
            this.btnQry5304.Name = "btnQry5304";
            this.btnQry5304.Size = new System.Drawing.Size(228, 38);
            this.btnQry5304.TabIndex = 169;
            this.btnQry5304.Text = "查询转院信息";
            this.btnQry5304.UseVisualStyleBackColor = true;
            this.btnQry5304.Click += new System.EventHandler(this.button1_Click);
            // 
            // btnGetMb
            // 
            this.btnGetMb.Font = new System.Drawing.Font("宋体", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnGetMb.Location = new System.Drawing.Point(467, 92);
            this.btnGetMb.Name = "btnGetMb";
            this.btnGetMb.Size = new System.Drawing.Size(228, 38);
            this.btnGetMb.TabIndex = 168;
            this.btnGetMb.Text = "查询当前人员慢病信息";
            this.btnGetMb.UseVisualStyleBackColor = true;
            this.btnGetMb.Click += new System.EventHandler(this.btnGetMb_Click);
            // 
            // lblCbqh
            // 
            this.lblCbqh.AutoSize = true;
            this.lblCbqh.Location = new System.Drawing.Point(675, 61);
            this.lblCbqh.Name = "lblCbqh";
            this.lblCbqh.Size = new System.Drawing.Size(63, 15);
            this.lblCbqh.TabIndex = 148;
            this.lblCbqh.Text = "lblCbqh";
            this.lblCbqh.Visible = false;
            // 
            // lblSex
            // 
            this.lblSex.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblSex.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblSex.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lblSex.Location = new System.Drawing.Point(646, 18);
            this.lblSex.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSex.Name = "lblSex";
            this.lblSex.Size = new System.Drawing.Size(155, 28);
            this.lblSex.TabIndex = 147;
            this.lblSex.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new System.Drawing.Point(571, 22);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(44, 18);
            this.label4.TabIndex = 146;
            this.label4.Text = "性别";
            // 
            // lblCsrq
            // 
            this.lblCsrq.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblCsrq.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCsrq.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lblCsrq.Location = new System.Drawing.Point(399, 18);
            this.lblCsrq.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblCsrq.Name = "lblCsrq";
            this.lblCsrq.Size = new System.Drawing.Size(155, 28);
            this.lblCsrq.TabIndex = 143;
            this.lblCsrq.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // 出生日期
            // 
            this.出生日期.AutoSize = true;
            this.出生日期.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.出生日期.Location = new System.Drawing.Point(303, 22);
            this.出生日期.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.出生日期.Name = "出生日期";
            this.出生日期.Size = new System.Drawing.Size(80, 18);
            this.出生日期.TabIndex = 142;
            this.出生日期.Text = "出生日期";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label27.Location = new System.Drawing.Point(303, 62);
            this.label27.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(80, 18);
            this.label27.TabIndex = 141;
            this.label27.Text = "险种类型";
            // 
            // lblPerSn
            // 
            this.lblPerSn.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblPerSn.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblPerSn.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lblPerSn.Location = new System.Drawing.Point(116, 97);
            this.lblPerSn.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPerSn.Name = "lblPerSn";
            this.lblPerSn.Size = new System.Drawing.Size(344, 28);
            this.lblPerSn.TabIndex = 140;
            this.lblPerSn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label7.Location = new System.Drawing.Point(28, 102);
            this.label7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(80, 18);
            this.label7.TabIndex = 139;
            this.label7.Text = "个人编号";
            // 
            // lblXm
            // 
            this.lblXm.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblXm.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblXm.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lblXm.Location = new System.Drawing.Point(120, 22);
            this.lblXm.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblXm.Name = "lblXm";
            this.lblXm.Size = new System.Drawing.Size(155, 28);
            this.lblXm.TabIndex = 138;
            this.lblXm.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblybkye
            // 
            this.lblybkye.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblybkye.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblybkye.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lblybkye.Location = new System.Drawing.Point(120, 56);
            this.lblybkye.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblybkye.Name = "lblybkye";
            this.lblybkye.Size = new System.Drawing.Size(155, 28);
            this.lblybkye.TabIndex = 137;
            this.lblybkye.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label10.Location = new System.Drawing.Point(28, 61);
            this.label10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(80, 18);
            this.label10.TabIndex = 136;
            this.label10.Text = "医保余额";
            // 
            // butreadcard
            // 
            this.butreadcard.BackColor = System.Drawing.SystemColors.Control;
            this.butreadcard.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.butreadcard.Location = new System.Drawing.Point(812, 16);
            this.butreadcard.Margin = new System.Windows.Forms.Padding(4);
            this.butreadcard.Name = "butreadcard";
            this.butreadcard.Size = new System.Drawing.Size(77, 34);
            this.butreadcard.TabIndex = 135;
            this.butreadcard.Text = "读卡";
            this.butreadcard.UseVisualStyleBackColor = true;
            this.butreadcard.Click += new System.EventHandler(this.butreadcard_Click);
            // 
            // cmbInsuType
            // 
            this.cmbInsuType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInsuType.Enabled = false;
            this.cmbInsuType.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbInsuType.ForeColor = System.Drawing.Color.Navy;
            this.cmbInsuType.FormattingEnabled = true;
            this.cmbInsuType.Location = new System.Drawing.Point(399, 59);
            this.cmbInsuType.Margin = new System.Windows.Forms.Padding(4);
            this.cmbInsuType.Name = "cmbInsuType";
            this.cmbInsuType.Size = new System.Drawing.Size(258, 25);
            this.cmbInsuType.TabIndex = 134;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.Location = new System.Drawing.Point(40, 28);
            this.label5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(44, 18);
            this.label5.TabIndex = 133;
            this.label5.Text = "姓名";
            // 
            // dgvInsurInfo
            // 
            this.dgvInsurInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvInsurInfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvInsurInfo.Location = new System.Drawing.Point(12, 340);
            this.dgvInsurInfo.Name = "dgvInsurInfo";
            this.dgvInsurInfo.RowTemplate.Height = 27;
            this.dgvInsurInfo.Size = new System.Drawing.Size(1010, 78);
            this.dgvInsurInfo.TabIndex = 1;
            // 
            // dgvOther
            // 
            this.dgvOther.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvOther.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvOther.Location = new System.Drawing.Point(13, 424);
            this.dgvOther.Name = "dgvOther";
            this.dgvOther.RowTemplate.Height = 27;
            this.dgvOther.Size = new System.Drawing.Size(1009, 241);
            this.dgvOther.TabIndex = 2;
            // 
            // btnGsxxQ002
            // 
            this.btnGsxxQ002.Font = new System.Drawing.Font("宋体", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnGsxxQ002.Location = new System.Drawing.Point(467, 262);
            this.btnGsxxQ002.Name = "btnGsxxQ002";
            this.btnGsxxQ002.Size = new System.Drawing.Size(228, 38);
            this.btnGsxxQ002.TabIndex = 189;
            this.btnGsxxQ002.Text = "查询工伤信息";
            this.btnGsxxQ002.UseVisualStyleBackColor = true;
            this.btnGsxxQ002.Click += new System.EventHandler(this.btnGsxxQ002_Click);
            // 
            // btnJsffQ003
            // 
            this.btnJsffQ003.Font = new System.Drawing.Font("宋体", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnJsffQ003.Location = new System.Drawing.Point(701, 262);
            this.btnJsffQ003.Name = "btnJsffQ003";
            this.btnJsffQ003.Size = new System.Drawing.Size(228, 38);
            this.btnJsffQ003.TabIndex = 190;
            this.btnJsffQ003.Text = "查旧伤复发备案";
            this.btnJsffQ003.UseVisualStyleBackColor = true;
            this.btnJsffQ003.Click += new System.EventHandler(this.btnJsffQ003_Click);
            // 
            // frmRyxx
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1033, 677);
            this.Controls.Add(this.dgvOther);
            this.Controls.Add(this.dgvInsurInfo);
            this.Controls.Add(this.panel1);
            this.Name = "frmRyxx";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "人员信息查询";
            this.Load += new System.EventHandler(this.frmRyxx_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInsurInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOther)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblCsrq;
        private System.Windows.Forms.Label 出生日期;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label lblPerSn;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lblXm;
        private System.Windows.Forms.Label lblybkye;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button butreadcard;
        private System.Windows.Forms.ComboBox cmbInsuType;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblSex;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DataGridView dgvInsurInfo;
        private System.Windows.Forms.DataGridView dgvOther;
        private System.Windows.Forms.Label lblCbqh;
        private System.Windows.Forms.Button btnGetMb;
        private System.Windows.Forms.Button btnQry5304;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.DateTimePicker dtCysj;
        private System.Windows.Forms.Button btnMtbYYxx;
        private System.Windows.Forms.Button btnDDXX;
        private System.Windows.Forms.Label lbl;
        private System.Windows.Forms.ComboBox comYwlx;
        private System.Windows.Forms.Button btnLjxx5206;
        private System.Windows.Forms.Button btnRydyxsJc;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbMedType;
        private System.Windows.Forms.Button btnJsffQ003;
        private System.Windows.Forms.Button btnGsxxQ002;

    }
}
