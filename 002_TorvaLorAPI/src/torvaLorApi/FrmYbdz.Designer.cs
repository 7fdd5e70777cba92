namespace torvaLorApi
{
    partial class FrmYbdz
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
            this.rdNotUploaded = new System.Windows.Forms.RadioButton();
            this.rdUploaded = new System.Windows.Forms.RadioButton();
            this.btnQuery = new System.Windows.Forms.Button();
            this.btnUpload = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblCount = new System.Windows.Forms.Label();
            this.dgvYbdz = new System.Windows.Forms.DataGridView();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvYbdz)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.rdNotUploaded);
            this.panel1.Controls.Add(this.rdUploaded);
            this.panel1.Controls.Add(this.btnQuery);
            this.panel1.Controls.Add(this.btnUpload);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Controls.Add(this.lblCount);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Height = 40;
            this.panel1.Name = "panel1";
            // 
            // rdNotUploaded
            // 
            this.rdNotUploaded.Checked = true;
            this.rdNotUploaded.Location = new System.Drawing.Point(12, 10);
            this.rdNotUploaded.Name = "rdNotUploaded";
            this.rdNotUploaded.Size = new System.Drawing.Size(70, 20);
            this.rdNotUploaded.Text = "未上传";
            // 
            // rdUploaded
            // 
            this.rdUploaded.Location = new System.Drawing.Point(88, 10);
            this.rdUploaded.Name = "rdUploaded";
            this.rdUploaded.Size = new System.Drawing.Size(70, 20);
            this.rdUploaded.Text = "已上传";
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(170, 8);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(75, 23);
            this.btnQuery.Text = "查询";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // btnUpload
            // 
            this.btnUpload.Location = new System.Drawing.Point(255, 8);
            this.btnUpload.Name = "btnUpload";
            this.btnUpload.Size = new System.Drawing.Size(75, 23);
            this.btnUpload.Text = "对照上传";
            this.btnUpload.Click += new System.EventHandler(this.btnUpload_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(340, 8);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.Text = "对照撤销";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lblCount
            // 
            this.lblCount.AutoSize = true;
            this.lblCount.Location = new System.Drawing.Point(430, 13);
            this.lblCount.Name = "lblCount";
            this.lblCount.Text = "共计：0";
            // 
            // dgvYbdz
            // 
            this.dgvYbdz.AllowUserToAddRows = false;
            this.dgvYbdz.ReadOnly = true;
            this.dgvYbdz.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvYbdz.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvYbdz.Name = "dgvYbdz";
            // 
            // FrmYbdz
            // 
            this.ClientSize = new System.Drawing.Size(900, 500);
            this.Controls.Add(this.dgvYbdz);
            this.Controls.Add(this.panel1);
            this.Name = "FrmYbdz";
            this.Text = "医保目录对照";
            this.Load += new System.EventHandler(this.FrmYbdz_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvYbdz)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton rdNotUploaded;
        private System.Windows.Forms.RadioButton rdUploaded;
        private System.Windows.Forms.Button btnQuery;
        private System.Windows.Forms.Button btnUpload;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label lblCount;
        private System.Windows.Forms.DataGridView dgvYbdz;
    }
}
