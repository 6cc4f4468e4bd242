namespace BRITETO.Printer.FunctionSimple
{
    partial class FormFunctionTest
    {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormFunctionTest));
            this.btnQuit = new System.Windows.Forms.Button();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.choiceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.englishToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.chineseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpDocumentationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnFWUpdate = new System.Windows.Forms.Button();
            this.tabPrinter = new System.Windows.Forms.TabControl();
            this.tabPSetting = new System.Windows.Forms.TabPage();
            this.btnTempletManage = new System.Windows.Forms.Button();
            this.btnBlockPrint = new System.Windows.Forms.Button();
            this.btnFactorySetting = new System.Windows.Forms.Button();
            this.btnIDSN = new System.Windows.Forms.Button();
            this.btnStartLearn = new System.Windows.Forms.Button();
            this.btnCLSLearnFlag = new System.Windows.Forms.Button();
            this.btnParameterSetting = new System.Windows.Forms.Button();
            this.btnPrintText = new System.Windows.Forms.Button();
            this.btnPrintConfigInfo = new System.Windows.Forms.Button();
            this.tabPInfo = new System.Windows.Forms.TabPage();
            this.lblProduceDate = new System.Windows.Forms.Label();
            this.lblProduceDateText = new System.Windows.Forms.Label();
            this.lblM = new System.Windows.Forms.Label();
            this.picLogo = new System.Windows.Forms.PictureBox();
            this.lblFirmwareVer = new System.Windows.Forms.Label();
            this.lblDriverVer = new System.Windows.Forms.Label();
            this.lblPrintLength = new System.Windows.Forms.Label();
            this.lblFirmwareVerText = new System.Windows.Forms.Label();
            this.lblDriverVerText = new System.Windows.Forms.Label();
            this.lblPrintLengthText = new System.Windows.Forms.Label();
            this.ucPrinterListWithConfigure1 = new BRITETO.ControlsInfo.Res.ucPrinterListWithConfigure();
            this.menuStrip1.SuspendLayout();
            this.tabPrinter.SuspendLayout();
            this.tabPSetting.SuspendLayout();
            this.tabPInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // btnQuit
            // 
            resources.ApplyResources(this.btnQuit, "btnQuit");
            this.btnQuit.Name = "btnQuit";
            this.btnQuit.UseVisualStyleBackColor = true;
            this.btnQuit.Click += new System.EventHandler(this.btnQuit_Click);
            // 
            // menuStrip1
            // 
            resources.ApplyResources(this.menuStrip1, "menuStrip1");
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.choiceToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Name = "menuStrip1";
            // 
            // choiceToolStripMenuItem
            // 
            resources.ApplyResources(this.choiceToolStripMenuItem, "choiceToolStripMenuItem");
            this.choiceToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.englishToolStripMenuItem,
            this.chineseToolStripMenuItem});
            this.choiceToolStripMenuItem.Name = "choiceToolStripMenuItem";
            // 
            // englishToolStripMenuItem
            // 
            resources.ApplyResources(this.englishToolStripMenuItem, "englishToolStripMenuItem");
            this.englishToolStripMenuItem.Name = "englishToolStripMenuItem";
            this.englishToolStripMenuItem.Click += new System.EventHandler(this.englishToolStripMenuItem_Click);
            // 
            // chineseToolStripMenuItem
            // 
            resources.ApplyResources(this.chineseToolStripMenuItem, "chineseToolStripMenuItem");
            this.chineseToolStripMenuItem.Name = "chineseToolStripMenuItem";
            this.chineseToolStripMenuItem.Click += new System.EventHandler(this.chineseToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            resources.ApplyResources(this.helpToolStripMenuItem, "helpToolStripMenuItem");
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.helpDocumentationToolStripMenuItem,
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            // 
            // helpDocumentationToolStripMenuItem
            // 
            resources.ApplyResources(this.helpDocumentationToolStripMenuItem, "helpDocumentationToolStripMenuItem");
            this.helpDocumentationToolStripMenuItem.Name = "helpDocumentationToolStripMenuItem";
            this.helpDocumentationToolStripMenuItem.Click += new System.EventHandler(this.helpDocumentationToolStripMenuItem_Click);
            // 
            // aboutToolStripMenuItem
            // 
            resources.ApplyResources(this.aboutToolStripMenuItem, "aboutToolStripMenuItem");
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // btnFWUpdate
            // 
            resources.ApplyResources(this.btnFWUpdate, "btnFWUpdate");
            this.btnFWUpdate.Name = "btnFWUpdate";
            this.btnFWUpdate.UseVisualStyleBackColor = true;
            this.btnFWUpdate.Click += new System.EventHandler(this.btnFWUpdate_Click);
            // 
            // tabPrinter
            // 
            resources.ApplyResources(this.tabPrinter, "tabPrinter");
            this.tabPrinter.Controls.Add(this.tabPSetting);
            this.tabPrinter.Controls.Add(this.tabPInfo);
            this.tabPrinter.Name = "tabPrinter";
            this.tabPrinter.SelectedIndex = 0;
            this.tabPrinter.SelectedIndexChanged += new System.EventHandler(this.tabPrinter_SelectedIndexChanged);
            // 
            // tabPSetting
            // 
            resources.ApplyResources(this.tabPSetting, "tabPSetting");
            this.tabPSetting.Controls.Add(this.btnTempletManage);
            this.tabPSetting.Controls.Add(this.btnBlockPrint);
            this.tabPSetting.Controls.Add(this.btnFactorySetting);
            this.tabPSetting.Controls.Add(this.btnIDSN);
            this.tabPSetting.Controls.Add(this.btnStartLearn);
            this.tabPSetting.Controls.Add(this.btnCLSLearnFlag);
            this.tabPSetting.Controls.Add(this.btnParameterSetting);
            this.tabPSetting.Controls.Add(this.btnPrintText);
            this.tabPSetting.Controls.Add(this.btnPrintConfigInfo);
            this.tabPSetting.Name = "tabPSetting";
            this.tabPSetting.UseVisualStyleBackColor = true;
            // 
            // btnTempletManage
            // 
            resources.ApplyResources(this.btnTempletManage, "btnTempletManage");
            this.btnTempletManage.Name = "btnTempletManage";
            this.btnTempletManage.UseVisualStyleBackColor = true;
            this.btnTempletManage.Click += new System.EventHandler(this.Do);
            // 
            // btnBlockPrint
            // 
            resources.ApplyResources(this.btnBlockPrint, "btnBlockPrint");
            this.btnBlockPrint.Name = "btnBlockPrint";
            this.btnBlockPrint.UseVisualStyleBackColor = true;
            this.btnBlockPrint.Click += new System.EventHandler(this.Do);
            // 
            // btnFactorySetting
            // 
            resources.ApplyResources(this.btnFactorySetting, "btnFactorySetting");
            this.btnFactorySetting.Name = "btnFactorySetting";
            this.btnFactorySetting.UseVisualStyleBackColor = true;
            this.btnFactorySetting.Click += new System.EventHandler(this.Do);
            // 
            // btnIDSN
            // 
            resources.ApplyResources(this.btnIDSN, "btnIDSN");
            this.btnIDSN.Name = "btnIDSN";
            this.btnIDSN.UseVisualStyleBackColor = true;
            this.btnIDSN.Click += new System.EventHandler(this.Do);
            // 
            // btnStartLearn
            // 
            resources.ApplyResources(this.btnStartLearn, "btnStartLearn");
            this.btnStartLearn.Name = "btnStartLearn";
            this.btnStartLearn.UseVisualStyleBackColor = true;
            this.btnStartLearn.Click += new System.EventHandler(this.Do);
            // 
            // btnCLSLearnFlag
            // 
            resources.ApplyResources(this.btnCLSLearnFlag, "btnCLSLearnFlag");
            this.btnCLSLearnFlag.Name = "btnCLSLearnFlag";
            this.btnCLSLearnFlag.UseVisualStyleBackColor = true;
            this.btnCLSLearnFlag.Click += new System.EventHandler(this.Do);
            // 
            // btnParameterSetting
            // 
            resources.ApplyResources(this.btnParameterSetting, "btnParameterSetting");
            this.btnParameterSetting.Name = "btnParameterSetting";
            this.btnParameterSetting.UseVisualStyleBackColor = true;
            this.btnParameterSetting.Click += new System.EventHandler(this.Do);
            // 
            // btnPrintText
            // 
            resources.ApplyResources(this.btnPrintText, "btnPrintText");
            this.btnPrintText.Name = "btnPrintText";
            this.btnPrintText.UseVisualStyleBackColor = true;
            this.btnPrintText.Click += new System.EventHandler(this.Do);
            // 
            // btnPrintConfigInfo
            // 
            resources.ApplyResources(this.btnPrintConfigInfo, "btnPrintConfigInfo");
            this.btnPrintConfigInfo.Name = "btnPrintConfigInfo";
            this.btnPrintConfigInfo.UseVisualStyleBackColor = true;
            this.btnPrintConfigInfo.Click += new System.EventHandler(this.Do);
            // 
            // tabPInfo
            // 
            resources.ApplyResources(this.tabPInfo, "tabPInfo");
            this.tabPInfo.Controls.Add(this.lblProduceDate);
            this.tabPInfo.Controls.Add(this.lblProduceDateText);
            this.tabPInfo.Controls.Add(this.lblM);
            this.tabPInfo.Controls.Add(this.picLogo);
            this.tabPInfo.Controls.Add(this.lblFirmwareVer);
            this.tabPInfo.Controls.Add(this.lblDriverVer);
            this.tabPInfo.Controls.Add(this.lblPrintLength);
            this.tabPInfo.Controls.Add(this.lblFirmwareVerText);
            this.tabPInfo.Controls.Add(this.lblDriverVerText);
            this.tabPInfo.Controls.Add(this.lblPrintLengthText);
            this.tabPInfo.Name = "tabPInfo";
            this.tabPInfo.UseVisualStyleBackColor = true;
            // 
            // lblProduceDate
            // 
            resources.ApplyResources(this.lblProduceDate, "lblProduceDate");
            this.lblProduceDate.Name = "lblProduceDate";
            // 
            // lblProduceDateText
            // 
            resources.ApplyResources(this.lblProduceDateText, "lblProduceDateText");
            this.lblProduceDateText.Name = "lblProduceDateText";
            // 
            // lblM
            // 
            resources.ApplyResources(this.lblM, "lblM");
            this.lblM.Name = "lblM";
            // 
            // picLogo
            // 
            resources.ApplyResources(this.picLogo, "picLogo");
            this.picLogo.Image = global::BRITETO.Printer.FunctionSimple.Properties.Resources.km_logo;
            this.picLogo.Name = "picLogo";
            this.picLogo.TabStop = false;
            // 
            // lblFirmwareVer
            // 
            resources.ApplyResources(this.lblFirmwareVer, "lblFirmwareVer");
            this.lblFirmwareVer.Name = "lblFirmwareVer";
            // 
            // lblDriverVer
            // 
            resources.ApplyResources(this.lblDriverVer, "lblDriverVer");
            this.lblDriverVer.Name = "lblDriverVer";
            // 
            // lblPrintLength
            // 
            resources.ApplyResources(this.lblPrintLength, "lblPrintLength");
            this.lblPrintLength.Name = "lblPrintLength";
            // 
            // lblFirmwareVerText
            // 
            resources.ApplyResources(this.lblFirmwareVerText, "lblFirmwareVerText");
            this.lblFirmwareVerText.Name = "lblFirmwareVerText";
            // 
            // lblDriverVerText
            // 
            resources.ApplyResources(this.lblDriverVerText, "lblDriverVerText");
            this.lblDriverVerText.Name = "lblDriverVerText";
            // 
            // lblPrintLengthText
            // 
            resources.ApplyResources(this.lblPrintLengthText, "lblPrintLengthText");
            this.lblPrintLengthText.Name = "lblPrintLengthText";
            // 
            // ucPrinterListWithConfigure1
            // 
            resources.ApplyResources(this.ucPrinterListWithConfigure1, "ucPrinterListWithConfigure1");
            this.ucPrinterListWithConfigure1.Name = "ucPrinterListWithConfigure1";
            // 
            // FormFunctionTest
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabPrinter);
            this.Controls.Add(this.ucPrinterListWithConfigure1);
            this.Controls.Add(this.btnQuit);
            this.Controls.Add(this.btnFWUpdate);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormFunctionTest";
            this.Load += new System.EventHandler(this.FormFunctionTest_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.tabPrinter.ResumeLayout(false);
            this.tabPSetting.ResumeLayout(false);
            this.tabPInfo.ResumeLayout(false);
            this.tabPInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnQuit;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem choiceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem englishToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem chineseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpDocumentationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private BRITETO.ControlsInfo.Res.ucPrinterListWithConfigure ucPrinterListWithConfigure1;
        private System.Windows.Forms.Button btnFWUpdate;
        private System.Windows.Forms.TabControl tabPrinter;
        private System.Windows.Forms.TabPage tabPSetting;
        private System.Windows.Forms.TabPage tabPInfo;
        private System.Windows.Forms.Button btnPrintText;
        private System.Windows.Forms.Button btnPrintConfigInfo;
        private System.Windows.Forms.Button btnParameterSetting;
        private System.Windows.Forms.PictureBox picLogo;
        private System.Windows.Forms.Label lblFirmwareVer;
        private System.Windows.Forms.Label lblDriverVer;
        private System.Windows.Forms.Label lblPrintLength;
        private System.Windows.Forms.Label lblFirmwareVerText;
        private System.Windows.Forms.Label lblDriverVerText;
        private System.Windows.Forms.Label lblPrintLengthText;
        private System.Windows.Forms.Label lblM;
        private System.Windows.Forms.Button btnCLSLearnFlag;
        private System.Windows.Forms.Button btnStartLearn;
        private System.Windows.Forms.Button btnIDSN;
        private System.Windows.Forms.Label lblProduceDate;
        private System.Windows.Forms.Label lblProduceDateText;
        private System.Windows.Forms.Button btnFactorySetting;
        private System.Windows.Forms.Button btnBlockPrint;
        private System.Windows.Forms.Button btnTempletManage;
      
        

    }
}
