namespace BRITETO.Printer.Settings
{
    partial class uscDownloadFiles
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

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(uscDownloadFiles));
            this.label1 = new System.Windows.Forms.Label();
            this.pbDownload = new System.Windows.Forms.ProgressBar();
            this.btnSelectFile = new System.Windows.Forms.Button();
            this.btnDownloadF = new System.Windows.Forms.Button();
            this.lblStatus = new System.Windows.Forms.Label();
            this.lstFileNames = new System.Windows.Forms.ListBox();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.chkPrintImageAfterDownload = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.pictureBoxPreview = new System.Windows.Forms.PictureBox();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.btnDownloadG = new System.Windows.Forms.Button();
            this.comboBoxPicPosition = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPreview)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // pbDownload
            // 
            resources.ApplyResources(this.pbDownload, "pbDownload");
            this.pbDownload.Name = "pbDownload";
            // 
            // btnSelectFile
            // 
            resources.ApplyResources(this.btnSelectFile, "btnSelectFile");
            this.btnSelectFile.Name = "btnSelectFile";
            this.btnSelectFile.UseVisualStyleBackColor = true;
            this.btnSelectFile.Click += new System.EventHandler(this.SelectFile);
            // 
            // btnDownloadF
            // 
            this.btnDownloadF.Image = BRITETO.Printer.PrinterConfigure.Properties.Resources.Download;
            resources.ApplyResources(this.btnDownloadF, "btnDownloadF");
            this.btnDownloadF.Name = "btnDownloadF";
            this.btnDownloadF.UseVisualStyleBackColor = true;
            this.btnDownloadF.Click += new System.EventHandler(this.Down);
            // 
            // lblStatus
            // 
            resources.ApplyResources(this.lblStatus, "lblStatus");
            this.lblStatus.Name = "lblStatus";
            // 
            // lstFileNames
            // 
            this.lstFileNames.FormattingEnabled = true;
            resources.ApplyResources(this.lstFileNames, "lstFileNames");
            this.lstFileNames.Name = "lstFileNames";
            this.lstFileNames.SelectedValueChanged += new System.EventHandler(this.lstFileNames_SelectedValueChanged);
            // 
            // btnDelete
            // 
            resources.ApplyResources(this.btnDelete, "btnDelete");
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // chkPrintImageAfterDownload
            // 
            resources.ApplyResources(this.chkPrintImageAfterDownload, "chkPrintImageAfterDownload");
            this.chkPrintImageAfterDownload.Checked = true;
            this.chkPrintImageAfterDownload.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkPrintImageAfterDownload.Name = "chkPrintImageAfterDownload";
            this.chkPrintImageAfterDownload.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoEllipsis = true;
            resources.ApplyResources(this.label2, "label2");
            this.label2.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label2.Name = "label2";
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // pictureBoxPreview
            // 
            resources.ApplyResources(this.pictureBoxPreview, "pictureBoxPreview");
            this.pictureBoxPreview.Name = "pictureBoxPreview";
            this.pictureBoxPreview.TabStop = false;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // btnDownloadG
            // 
            this.btnDownloadG.Image = BRITETO.Printer.PrinterConfigure.Properties.Resources.Download;
            resources.ApplyResources(this.btnDownloadG, "btnDownloadG");
            this.btnDownloadG.Name = "btnDownloadG";
            this.btnDownloadG.UseVisualStyleBackColor = true;
            this.btnDownloadG.Click += new System.EventHandler(this.Down);
            // 
            // comboBoxPicPosition
            // 
            this.comboBoxPicPosition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPicPosition.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxPicPosition, "comboBoxPicPosition");
            this.comboBoxPicPosition.Name = "comboBoxPicPosition";
            this.comboBoxPicPosition.SelectedIndexChanged += new System.EventHandler(this.comboBoxPicPosition_SelectedIndexChanged);
            // 
            // uscDownloadFiles
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.comboBoxPicPosition);
            this.Controls.Add(this.pictureBoxPreview);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.chkPrintImageAfterDownload);
            this.Controls.Add(this.lstFileNames);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnSelectFile);
            this.Controls.Add(this.pbDownload);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.btnDownloadG);
            this.Controls.Add(this.btnDownloadF);
            this.Controls.Add(this.btnCancel);
            this.Name = "uscDownloadFiles";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPreview)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ProgressBar pbDownload;
        private System.Windows.Forms.Button btnSelectFile;
        private System.Windows.Forms.Button btnDownloadF;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.ListBox lstFileNames;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.CheckBox chkPrintImageAfterDownload;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.PictureBox pictureBoxPreview;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Button btnDownloadG;
        private System.Windows.Forms.ComboBox comboBoxPicPosition;
    }
}
