namespace BRITETO.ControlsInfo.Res
{
    partial class FormPrinterConfigure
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPrinterConfigure));
            this.lblPrinterType = new System.Windows.Forms.Label();
            this.cmbPrinterType = new System.Windows.Forms.ComboBox();
            this.lblPortType = new System.Windows.Forms.Label();
            this.cmbPortType = new System.Windows.Forms.ComboBox();
            this.lblLPT = new System.Windows.Forms.Label();
            this.cmbLPT = new System.Windows.Forms.ComboBox();
            this.lblIP = new System.Windows.Forms.Label();
            this.txtIP = new System.Windows.Forms.TextBox();
            this.lblPort = new System.Windows.Forms.Label();
            this.txtPort = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblPrinterType
            // 
            resources.ApplyResources(this.lblPrinterType, "lblPrinterType");
            this.lblPrinterType.Name = "lblPrinterType";
            // 
            // cmbPrinterType
            // 
            resources.ApplyResources(this.cmbPrinterType, "cmbPrinterType");
            this.cmbPrinterType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPrinterType.FormattingEnabled = true;
            this.cmbPrinterType.Name = "cmbPrinterType";
            // 
            // lblPortType
            // 
            resources.ApplyResources(this.lblPortType, "lblPortType");
            this.lblPortType.Name = "lblPortType";
            // 
            // cmbPortType
            // 
            resources.ApplyResources(this.cmbPortType, "cmbPortType");
            this.cmbPortType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPortType.FormattingEnabled = true;
            this.cmbPortType.Name = "cmbPortType";
            this.cmbPortType.SelectedIndexChanged += new System.EventHandler(this.cmbPortType_SelectedIndexChanged);
            // 
            // lblLPT
            // 
            resources.ApplyResources(this.lblLPT, "lblLPT");
            this.lblLPT.Name = "lblLPT";
            // 
            // cmbLPT
            // 
            resources.ApplyResources(this.cmbLPT, "cmbLPT");
            this.cmbLPT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLPT.FormattingEnabled = true;
            this.cmbLPT.Name = "cmbLPT";
            // 
            // lblIP
            // 
            resources.ApplyResources(this.lblIP, "lblIP");
            this.lblIP.Name = "lblIP";
            // 
            // txtIP
            // 
            resources.ApplyResources(this.txtIP, "txtIP");
            this.txtIP.Name = "txtIP";
            // 
            // lblPort
            // 
            resources.ApplyResources(this.lblPort, "lblPort");
            this.lblPort.Name = "lblPort";
            // 
            // txtPort
            // 
            resources.ApplyResources(this.txtPort, "txtPort");
            this.txtPort.Name = "txtPort";
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FormPrinterConfigure
            // 
            this.AcceptButton = this.btnOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.txtPort);
            this.Controls.Add(this.lblPort);
            this.Controls.Add(this.txtIP);
            this.Controls.Add(this.lblIP);
            this.Controls.Add(this.cmbLPT);
            this.Controls.Add(this.lblLPT);
            this.Controls.Add(this.cmbPortType);
            this.Controls.Add(this.lblPortType);
            this.Controls.Add(this.cmbPrinterType);
            this.Controls.Add(this.lblPrinterType);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormPrinterConfigure";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lblPrinterType;
        private System.Windows.Forms.ComboBox cmbPrinterType;
        private System.Windows.Forms.Label lblPortType;
        private System.Windows.Forms.ComboBox cmbPortType;
        private System.Windows.Forms.Label lblLPT;
        private System.Windows.Forms.ComboBox cmbLPT;
        private System.Windows.Forms.Label lblIP;
        private System.Windows.Forms.TextBox txtIP;
        private System.Windows.Forms.Label lblPort;
        private System.Windows.Forms.TextBox txtPort;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
