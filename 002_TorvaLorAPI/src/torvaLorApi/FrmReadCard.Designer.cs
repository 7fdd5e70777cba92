namespace torvaLorApi
{
    partial class FrmReadCard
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rdoSbk = new System.Windows.Forms.RadioButton();
            this.rdoSfz = new System.Windows.Forms.RadioButton();
            this.rdoDzpz = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbYklx = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtValue = new System.Windows.Forms.TextBox();
            this.lblTip = new System.Windows.Forms.Label();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rdoSbk);
            this.groupBox1.Controls.Add(this.rdoSfz);
            this.groupBox1.Controls.Add(this.rdoDzpz);
            this.groupBox1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(396, 62);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "读卡方式";
            // 
            // rdoSbk
            // 
            this.rdoSbk.AutoSize = true;
            this.rdoSbk.Location = new System.Drawing.Point(270, 26);
            this.rdoSbk.Name = "rdoSbk";
            this.rdoSbk.Size = new System.Drawing.Size(74, 22);
            this.rdoSbk.TabIndex = 2;
            this.rdoSbk.Text = "社保卡";
            this.rdoSbk.UseVisualStyleBackColor = true;
            this.rdoSbk.CheckedChanged += new System.EventHandler(this.rdo_CheckedChanged);
            // 
            // rdoSfz
            // 
            this.rdoSfz.AutoSize = true;
            this.rdoSfz.Location = new System.Drawing.Point(140, 26);
            this.rdoSfz.Name = "rdoSfz";
            this.rdoSfz.Size = new System.Drawing.Size(92, 22);
            this.rdoSfz.TabIndex = 1;
            this.rdoSfz.Text = "身份证号";
            this.rdoSfz.UseVisualStyleBackColor = true;
            this.rdoSfz.CheckedChanged += new System.EventHandler(this.rdo_CheckedChanged);
            // 
            // rdoDzpz
            // 
            this.rdoDzpz.AutoSize = true;
            this.rdoDzpz.Location = new System.Drawing.Point(16, 26);
            this.rdoDzpz.Name = "rdoDzpz";
            this.rdoDzpz.Size = new System.Drawing.Size(92, 22);
            this.rdoDzpz.TabIndex = 0;
            this.rdoDzpz.Text = "电子凭证";
            this.rdoDzpz.UseVisualStyleBackColor = true;
            this.rdoDzpz.CheckedChanged += new System.EventHandler(this.rdo_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(12, 90);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(112, 18);
            this.label1.TabIndex = 1;
            this.label1.Text = "凭证业务类型：";
            // 
            // cmbYklx
            // 
            this.cmbYklx.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbYklx.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbYklx.FormattingEnabled = true;
            this.cmbYklx.Items.AddRange(new object[] {
            "01101 医院挂号",
            "01102 住院建档",
            "01103 入院登记",
            "01301 结算",
            "01306 诊间核验身份",
            "02121 药店购药"});
            this.cmbYklx.Location = new System.Drawing.Point(130, 86);
            this.cmbYklx.Name = "cmbYklx";
            this.cmbYklx.Size = new System.Drawing.Size(278, 25);
            this.cmbYklx.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(12, 126);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(112, 18);
            this.label2.TabIndex = 3;
            this.label2.Text = "证件号码：";
            // 
            // txtValue
            // 
            this.txtValue.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtValue.Location = new System.Drawing.Point(130, 122);
            this.txtValue.MaxLength = 30;
            this.txtValue.Name = "txtValue";
            this.txtValue.Size = new System.Drawing.Size(278, 27);
            this.txtValue.TabIndex = 4;
            // 
            // lblTip
            // 
            this.lblTip.AutoSize = true;
            this.lblTip.ForeColor = System.Drawing.Color.Red;
            this.lblTip.Location = new System.Drawing.Point(12, 162);
            this.lblTip.Name = "lblTip";
            this.lblTip.Size = new System.Drawing.Size(0, 15);
            this.lblTip.TabIndex = 5;
            // 
            // btnOk
            // 
            this.btnOk.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnOk.Location = new System.Drawing.Point(222, 186);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(88, 32);
            this.btnOk.TabIndex = 6;
            this.btnOk.Text = "确定";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnCancel.Location = new System.Drawing.Point(320, 186);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(88, 32);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FrmReadCard
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(422, 232);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.lblTip);
            this.Controls.Add(this.txtValue);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cmbYklx);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmReadCard";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "读卡";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rdoSbk;
        private System.Windows.Forms.RadioButton rdoSfz;
        private System.Windows.Forms.RadioButton rdoDzpz;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbYklx;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtValue;
        private System.Windows.Forms.Label lblTip;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;
    }
}
