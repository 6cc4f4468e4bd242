/*
 * Reads a 256-byte settings block from a printer, shows its fields in dialog controls and writes
 * the edited block back with a fresh checksum. The caller hands over the printer through
 * SetPrinter and sets WhichProtocol before the dialog loads. On load, InitControls gets the
 * firmware version and ReadSettings fetches and checks the block, which SplitSetting spreads into
 * the controls. On Write, ReplacePrintSetting patches the same dataReceived buffer before
 * btnWrite_Click sends it, so the read has to come first. The port is opened as needed and closed
 * again after each read and each write attempt.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using BRITETO.Printer;
using BRITETO.Printer.PrinterConfigure;
using System.Threading;



namespace BRITETO.PrinterSetting
{
    /// <summary>
    /// The printer has to be set through SetPrinter before the form loads, because the Load handler
    /// reads its model name straight away.
    /// </summary>
    public class FormSetting_106B_SF : System.Windows.Forms.Form
    {
        /// <summary>
        /// WhichProtocol holds one of these values. The read sends the TSC command for 1 and the
        /// ESC command for anything else. The write only sends for 0 or 1; with any other value
        /// nothing is sent and SettingsFailure is shown.
        /// </summary>
        const int ESC_PROTOCOL = 0;
        const int TSC_PROTOCOL = 1;
        const int STAR_PROTOCOL = 2;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button btnWrite;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Label lblLabelLength1;
        private System.Windows.Forms.TextBox txtLabelLength;
        private System.Windows.Forms.Label lblLabelLength;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton rdoPrintDes3;
        private System.Windows.Forms.RadioButton rdoPrintDes2;
        private System.Windows.Forms.RadioButton rdoPrintDes1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rdoPrintType2;
        private System.Windows.Forms.RadioButton rdoPrintType1;
        private System.Windows.Forms.GroupBox grpAutoFeedLabel;
        private System.Windows.Forms.RadioButton rdoAutoFeedLabelDisable;
        private System.Windows.Forms.RadioButton rdoAutoFeedLabelEnable;
        private System.Windows.Forms.RadioButton rdoPrintDes5;
        private System.Windows.Forms.RadioButton rdoPrintDes4;
        private System.Windows.Forms.ComboBox cmbJudgePaperMode;
        private System.Windows.Forms.Label lblJudgePaperMode;
        private System.Windows.Forms.GroupBox gpbReprint;
        private System.Windows.Forms.RadioButton rdoReprintDisable;
        private System.Windows.Forms.RadioButton rdoReprintEnable;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.RadioButton rdoSmallLabelDisable;
        private System.Windows.Forms.RadioButton rdoSmallLabelEnable;

        /// <summary>
        /// dataReceived is the single copy of the block that both directions share: ReadSettings
        /// fills it, SplitSetting reads it, ReplacePrintSetting overwrites only the fields it
        /// handles, and btnWrite_Click sends it. Bytes 254 and 255 hold the checksum.
        /// </summary>
        private byte[] dataReceived=new byte[256];      //存储的EEPROM数据
        //打印机配置
        private Printer.BasePrinter   printer;
        /// <summary>
        /// This is public and set by the caller. From the second Write press on, btnWrite_Click
        /// replaces it with the answer from printer.IsESCProtocol.
        /// </summary>
        public int WhichProtocol;
        public  bool IsFactory;
        
        /// <summary>
        /// Counts presses of the Write button, so only the first press trusts the protocol given by
        /// the caller.
        /// </summary>
        private int intSettingCount;
        //版本号
        private int iVersionValue;
        /// <summary>
        /// Set to 150 in FormSetting_Load. iVersionValue is compared with it to choose three or
        /// five density levels and to decide whether byte 104 is shown and written.
        /// </summary>
        private int iPreventGluePaperVer;
        private int iTakenPaperVer;
        private int PDLevel=5; //3:DA5,DA6 5:DA7,DA8,DA9

        private static byte[] writeByte=new byte[5];
        private int iCurPosi;
        private bool IsBeta;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtPreventGluePaper;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbCodepage;
        private System.Windows.Forms.Label lblCodepage;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.ComboBox cmbDHCP;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtSubnet4;
        private System.Windows.Forms.TextBox txtGateway4;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txtGateway3;
        private System.Windows.Forms.TextBox txtGateway2;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtSubnet3;
        private System.Windows.Forms.TextBox txtSubnet2;
        private System.Windows.Forms.TextBox txtIP4;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtIP1;
        private System.Windows.Forms.TextBox txtIP3;
        private System.Windows.Forms.TextBox txtIP2;
        private System.Windows.Forms.TextBox txtSubnet1;
        private System.Windows.Forms.TextBox txtGateway1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label labPort;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.RadioButton rdoLabelTakenSensorD;
        private System.Windows.Forms.RadioButton rdoLabelTakenSensorE;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.RadioButton rdoLocatePlatenInD;
        private System.Windows.Forms.RadioButton rdoLocatePlatenInE;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox txtPrintFeed;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox txtBluetoothName;
        private System.Windows.Forms.Label label21;

        /// <summary>
        /// Disposes the designer container when disposing is true, then lets the base form release
        /// its own resources.
        /// </summary>
        protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
                if (components != null)
                {
                    components.Dispose();
                }
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSetting_106B_SF));
            this.btnWrite = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.txtBluetoothName = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.label16 = new System.Windows.Forms.Label();
            this.lblCodepage = new System.Windows.Forms.Label();
            this.txtPrintFeed = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.cmbJudgePaperMode = new System.Windows.Forms.ComboBox();
            this.txtLabelLength = new System.Windows.Forms.TextBox();
            this.cmbCodepage = new System.Windows.Forms.ComboBox();
            this.lblLabelLength = new System.Windows.Forms.Label();
            this.lblLabelLength1 = new System.Windows.Forms.Label();
            this.lblJudgePaperMode = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.rdoLabelTakenSensorD = new System.Windows.Forms.RadioButton();
            this.rdoLabelTakenSensorE = new System.Windows.Forms.RadioButton();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.cmbDHCP = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txtSubnet4 = new System.Windows.Forms.TextBox();
            this.txtGateway4 = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.txtGateway3 = new System.Windows.Forms.TextBox();
            this.txtGateway2 = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.txtSubnet3 = new System.Windows.Forms.TextBox();
            this.txtSubnet2 = new System.Windows.Forms.TextBox();
            this.txtIP4 = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtIP1 = new System.Windows.Forms.TextBox();
            this.txtIP3 = new System.Windows.Forms.TextBox();
            this.txtIP2 = new System.Windows.Forms.TextBox();
            this.txtSubnet1 = new System.Windows.Forms.TextBox();
            this.txtGateway1 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.labPort = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.rdoLocatePlatenInD = new System.Windows.Forms.RadioButton();
            this.rdoLocatePlatenInE = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.rdoSmallLabelDisable = new System.Windows.Forms.RadioButton();
            this.rdoSmallLabelEnable = new System.Windows.Forms.RadioButton();
            this.txtPreventGluePaper = new System.Windows.Forms.TextBox();
            this.gpbReprint = new System.Windows.Forms.GroupBox();
            this.rdoReprintDisable = new System.Windows.Forms.RadioButton();
            this.rdoReprintEnable = new System.Windows.Forms.RadioButton();
            this.label6 = new System.Windows.Forms.Label();
            this.grpAutoFeedLabel = new System.Windows.Forms.GroupBox();
            this.rdoAutoFeedLabelDisable = new System.Windows.Forms.RadioButton();
            this.rdoAutoFeedLabelEnable = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rdoPrintDes5 = new System.Windows.Forms.RadioButton();
            this.rdoPrintDes4 = new System.Windows.Forms.RadioButton();
            this.rdoPrintDes3 = new System.Windows.Forms.RadioButton();
            this.rdoPrintDes2 = new System.Windows.Forms.RadioButton();
            this.rdoPrintDes1 = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rdoPrintType2 = new System.Windows.Forms.RadioButton();
            this.rdoPrintType1 = new System.Windows.Forms.RadioButton();
            this.groupBox7.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.gpbReprint.SuspendLayout();
            this.grpAutoFeedLabel.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnWrite
            // 
            resources.ApplyResources(this.btnWrite, "btnWrite");
            this.btnWrite.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.btnWrite.Name = "btnWrite";
            this.btnWrite.UseVisualStyleBackColor = true;
            this.btnWrite.Click += new System.EventHandler(this.btnWrite_Click);
            // 
            // btnClose
            // 
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // groupBox7
            // 
            resources.ApplyResources(this.groupBox7, "groupBox7");
            this.groupBox7.Controls.Add(this.groupBox9);
            this.groupBox7.Controls.Add(this.groupBox8);
            this.groupBox7.Controls.Add(this.groupBox6);
            this.groupBox7.Controls.Add(this.groupBox4);
            this.groupBox7.Controls.Add(this.groupBox5);
            this.groupBox7.Controls.Add(this.label1);
            this.groupBox7.Controls.Add(this.label5);
            this.groupBox7.Controls.Add(this.groupBox3);
            this.groupBox7.Controls.Add(this.txtPreventGluePaper);
            this.groupBox7.Controls.Add(this.gpbReprint);
            this.groupBox7.Controls.Add(this.label6);
            this.groupBox7.Controls.Add(this.grpAutoFeedLabel);
            this.groupBox7.Controls.Add(this.groupBox2);
            this.groupBox7.Controls.Add(this.groupBox1);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.TabStop = false;
            // 
            // groupBox9
            // 
            resources.ApplyResources(this.groupBox9, "groupBox9");
            this.groupBox9.Controls.Add(this.label18);
            this.groupBox9.Controls.Add(this.txtPassword);
            this.groupBox9.Controls.Add(this.label19);
            this.groupBox9.Controls.Add(this.label20);
            this.groupBox9.Controls.Add(this.txtBluetoothName);
            this.groupBox9.Controls.Add(this.label21);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.TabStop = false;
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.label18.Name = "label18";
            // 
            // txtPassword
            // 
            resources.ApplyResources(this.txtPassword, "txtPassword");
            this.txtPassword.Name = "txtPassword";
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.label19.Name = "label19";
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.label20.Name = "label20";
            // 
            // txtBluetoothName
            // 
            resources.ApplyResources(this.txtBluetoothName, "txtBluetoothName");
            this.txtBluetoothName.Name = "txtBluetoothName";
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.label21.Name = "label21";
            // 
            // groupBox8
            // 
            resources.ApplyResources(this.groupBox8, "groupBox8");
            this.groupBox8.Controls.Add(this.label16);
            this.groupBox8.Controls.Add(this.lblCodepage);
            this.groupBox8.Controls.Add(this.txtPrintFeed);
            this.groupBox8.Controls.Add(this.label17);
            this.groupBox8.Controls.Add(this.cmbJudgePaperMode);
            this.groupBox8.Controls.Add(this.txtLabelLength);
            this.groupBox8.Controls.Add(this.cmbCodepage);
            this.groupBox8.Controls.Add(this.lblLabelLength);
            this.groupBox8.Controls.Add(this.lblLabelLength1);
            this.groupBox8.Controls.Add(this.lblJudgePaperMode);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.TabStop = false;
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.label16.Name = "label16";
            // 
            // lblCodepage
            // 
            resources.ApplyResources(this.lblCodepage, "lblCodepage");
            this.lblCodepage.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.lblCodepage.Name = "lblCodepage";
            // 
            // txtPrintFeed
            // 
            resources.ApplyResources(this.txtPrintFeed, "txtPrintFeed");
            this.txtPrintFeed.Name = "txtPrintFeed";
            this.txtPrintFeed.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber);
            this.txtPrintFeed.Leave += new System.EventHandler(this.CheckValue);
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.label17.Name = "label17";
            // 
            // cmbJudgePaperMode
            // 
            resources.ApplyResources(this.cmbJudgePaperMode, "cmbJudgePaperMode");
            this.cmbJudgePaperMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbJudgePaperMode.FormattingEnabled = true;
            this.cmbJudgePaperMode.Items.AddRange(new object[] {
            resources.GetString("cmbJudgePaperMode.Items"),
            resources.GetString("cmbJudgePaperMode.Items1"),
            resources.GetString("cmbJudgePaperMode.Items2")});
            this.cmbJudgePaperMode.Name = "cmbJudgePaperMode";
            // 
            // txtLabelLength
            // 
            resources.ApplyResources(this.txtLabelLength, "txtLabelLength");
            this.txtLabelLength.Name = "txtLabelLength";
            this.txtLabelLength.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber);
            this.txtLabelLength.Leave += new System.EventHandler(this.CheckValue);
            // 
            // cmbCodepage
            // 
            resources.ApplyResources(this.cmbCodepage, "cmbCodepage");
            this.cmbCodepage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCodepage.FormattingEnabled = true;
            this.cmbCodepage.Items.AddRange(new object[] {
            resources.GetString("cmbCodepage.Items"),
            resources.GetString("cmbCodepage.Items1"),
            resources.GetString("cmbCodepage.Items2"),
            resources.GetString("cmbCodepage.Items3"),
            resources.GetString("cmbCodepage.Items4"),
            resources.GetString("cmbCodepage.Items5"),
            resources.GetString("cmbCodepage.Items6"),
            resources.GetString("cmbCodepage.Items7"),
            resources.GetString("cmbCodepage.Items8"),
            resources.GetString("cmbCodepage.Items9"),
            resources.GetString("cmbCodepage.Items10"),
            resources.GetString("cmbCodepage.Items11"),
            resources.GetString("cmbCodepage.Items12"),
            resources.GetString("cmbCodepage.Items13"),
            resources.GetString("cmbCodepage.Items14"),
            resources.GetString("cmbCodepage.Items15"),
            resources.GetString("cmbCodepage.Items16"),
            resources.GetString("cmbCodepage.Items17"),
            resources.GetString("cmbCodepage.Items18"),
            resources.GetString("cmbCodepage.Items19"),
            resources.GetString("cmbCodepage.Items20"),
            resources.GetString("cmbCodepage.Items21"),
            resources.GetString("cmbCodepage.Items22"),
            resources.GetString("cmbCodepage.Items23"),
            resources.GetString("cmbCodepage.Items24"),
            resources.GetString("cmbCodepage.Items25"),
            resources.GetString("cmbCodepage.Items26"),
            resources.GetString("cmbCodepage.Items27"),
            resources.GetString("cmbCodepage.Items28"),
            resources.GetString("cmbCodepage.Items29"),
            resources.GetString("cmbCodepage.Items30"),
            resources.GetString("cmbCodepage.Items31"),
            resources.GetString("cmbCodepage.Items32"),
            resources.GetString("cmbCodepage.Items33"),
            resources.GetString("cmbCodepage.Items34"),
            resources.GetString("cmbCodepage.Items35"),
            resources.GetString("cmbCodepage.Items36"),
            resources.GetString("cmbCodepage.Items37"),
            resources.GetString("cmbCodepage.Items38"),
            resources.GetString("cmbCodepage.Items39"),
            resources.GetString("cmbCodepage.Items40"),
            resources.GetString("cmbCodepage.Items41"),
            resources.GetString("cmbCodepage.Items42"),
            resources.GetString("cmbCodepage.Items43"),
            resources.GetString("cmbCodepage.Items44"),
            resources.GetString("cmbCodepage.Items45")});
            this.cmbCodepage.Name = "cmbCodepage";
            // 
            // lblLabelLength
            // 
            resources.ApplyResources(this.lblLabelLength, "lblLabelLength");
            this.lblLabelLength.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.lblLabelLength.Name = "lblLabelLength";
            // 
            // lblLabelLength1
            // 
            resources.ApplyResources(this.lblLabelLength1, "lblLabelLength1");
            this.lblLabelLength1.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.lblLabelLength1.Name = "lblLabelLength1";
            // 
            // lblJudgePaperMode
            // 
            resources.ApplyResources(this.lblJudgePaperMode, "lblJudgePaperMode");
            this.lblJudgePaperMode.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.lblJudgePaperMode.Name = "lblJudgePaperMode";
            // 
            // groupBox6
            // 
            resources.ApplyResources(this.groupBox6, "groupBox6");
            this.groupBox6.Controls.Add(this.rdoLabelTakenSensorD);
            this.groupBox6.Controls.Add(this.rdoLabelTakenSensorE);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.TabStop = false;
            // 
            // rdoLabelTakenSensorD
            // 
            resources.ApplyResources(this.rdoLabelTakenSensorD, "rdoLabelTakenSensorD");
            this.rdoLabelTakenSensorD.Checked = true;
            this.rdoLabelTakenSensorD.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.rdoLabelTakenSensorD.Name = "rdoLabelTakenSensorD";
            this.rdoLabelTakenSensorD.TabStop = true;
            this.rdoLabelTakenSensorD.UseVisualStyleBackColor = true;
            // 
            // rdoLabelTakenSensorE
            // 
            resources.ApplyResources(this.rdoLabelTakenSensorE, "rdoLabelTakenSensorE");
            this.rdoLabelTakenSensorE.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.rdoLabelTakenSensorE.Name = "rdoLabelTakenSensorE";
            this.rdoLabelTakenSensorE.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.Controls.Add(this.cmbDHCP);
            this.groupBox4.Controls.Add(this.label8);
            this.groupBox4.Controls.Add(this.label7);
            this.groupBox4.Controls.Add(this.txtSubnet4);
            this.groupBox4.Controls.Add(this.txtGateway4);
            this.groupBox4.Controls.Add(this.label13);
            this.groupBox4.Controls.Add(this.label14);
            this.groupBox4.Controls.Add(this.label15);
            this.groupBox4.Controls.Add(this.txtGateway3);
            this.groupBox4.Controls.Add(this.txtGateway2);
            this.groupBox4.Controls.Add(this.label10);
            this.groupBox4.Controls.Add(this.label11);
            this.groupBox4.Controls.Add(this.label12);
            this.groupBox4.Controls.Add(this.txtSubnet3);
            this.groupBox4.Controls.Add(this.txtSubnet2);
            this.groupBox4.Controls.Add(this.txtIP4);
            this.groupBox4.Controls.Add(this.label9);
            this.groupBox4.Controls.Add(this.txtIP1);
            this.groupBox4.Controls.Add(this.txtIP3);
            this.groupBox4.Controls.Add(this.txtIP2);
            this.groupBox4.Controls.Add(this.txtSubnet1);
            this.groupBox4.Controls.Add(this.txtGateway1);
            this.groupBox4.Controls.Add(this.label3);
            this.groupBox4.Controls.Add(this.label2);
            this.groupBox4.Controls.Add(this.label4);
            this.groupBox4.Controls.Add(this.labPort);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabStop = false;
            // 
            // cmbDHCP
            // 
            resources.ApplyResources(this.cmbDHCP, "cmbDHCP");
            this.cmbDHCP.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDHCP.FormattingEnabled = true;
            this.cmbDHCP.Items.AddRange(new object[] {
            resources.GetString("cmbDHCP.Items"),
            resources.GetString("cmbDHCP.Items1")});
            this.cmbDHCP.Name = "cmbDHCP";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.label8.Name = "label8";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.label7.Name = "label7";
            // 
            // txtSubnet4
            // 
            resources.ApplyResources(this.txtSubnet4, "txtSubnet4");
            this.txtSubnet4.Name = "txtSubnet4";
            this.txtSubnet4.TextChanged += new System.EventHandler(this.CheckValue);
            this.txtSubnet4.Enter += new System.EventHandler(this.EnterSelectAll);
            this.txtSubnet4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber);
            // 
            // txtGateway4
            // 
            resources.ApplyResources(this.txtGateway4, "txtGateway4");
            this.txtGateway4.Name = "txtGateway4";
            this.txtGateway4.TextChanged += new System.EventHandler(this.CheckValue);
            this.txtGateway4.Enter += new System.EventHandler(this.EnterSelectAll);
            this.txtGateway4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber);
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.label13.Name = "label13";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.label14.Name = "label14";
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.label15.Name = "label15";
            // 
            // txtGateway3
            // 
            resources.ApplyResources(this.txtGateway3, "txtGateway3");
            this.txtGateway3.Name = "txtGateway3";
            this.txtGateway3.TextChanged += new System.EventHandler(this.CheckValue);
            this.txtGateway3.Enter += new System.EventHandler(this.EnterSelectAll);
            this.txtGateway3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber);
            // 
            // txtGateway2
            // 
            resources.ApplyResources(this.txtGateway2, "txtGateway2");
            this.txtGateway2.Name = "txtGateway2";
            this.txtGateway2.TextChanged += new System.EventHandler(this.CheckValue);
            this.txtGateway2.Enter += new System.EventHandler(this.EnterSelectAll);
            this.txtGateway2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber);
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.label10.Name = "label10";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.label11.Name = "label11";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.label12.Name = "label12";
            // 
            // txtSubnet3
            // 
            resources.ApplyResources(this.txtSubnet3, "txtSubnet3");
            this.txtSubnet3.Name = "txtSubnet3";
            this.txtSubnet3.TextChanged += new System.EventHandler(this.CheckValue);
            this.txtSubnet3.Enter += new System.EventHandler(this.EnterSelectAll);
            this.txtSubnet3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber);
            // 
            // txtSubnet2
            // 
            resources.ApplyResources(this.txtSubnet2, "txtSubnet2");
            this.txtSubnet2.Name = "txtSubnet2";
            this.txtSubnet2.TextChanged += new System.EventHandler(this.CheckValue);
            this.txtSubnet2.Enter += new System.EventHandler(this.EnterSelectAll);
            this.txtSubnet2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber);
            // 
            // txtIP4
            // 
            resources.ApplyResources(this.txtIP4, "txtIP4");
            this.txtIP4.Name = "txtIP4";
            this.txtIP4.TextChanged += new System.EventHandler(this.CheckValue);
            this.txtIP4.Enter += new System.EventHandler(this.EnterSelectAll);
            this.txtIP4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber);
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.label9.Name = "label9";
            // 
            // txtIP1
            // 
            resources.ApplyResources(this.txtIP1, "txtIP1");
            this.txtIP1.Name = "txtIP1";
            this.txtIP1.TextChanged += new System.EventHandler(this.CheckValue);
            this.txtIP1.Enter += new System.EventHandler(this.EnterSelectAll);
            this.txtIP1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber);
            // 
            // txtIP3
            // 
            resources.ApplyResources(this.txtIP3, "txtIP3");
            this.txtIP3.Name = "txtIP3";
            this.txtIP3.TextChanged += new System.EventHandler(this.CheckValue);
            this.txtIP3.Enter += new System.EventHandler(this.EnterSelectAll);
            this.txtIP3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber);
            // 
            // txtIP2
            // 
            resources.ApplyResources(this.txtIP2, "txtIP2");
            this.txtIP2.Name = "txtIP2";
            this.txtIP2.TextChanged += new System.EventHandler(this.CheckValue);
            this.txtIP2.Enter += new System.EventHandler(this.EnterSelectAll);
            this.txtIP2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber);
            // 
            // txtSubnet1
            // 
            resources.ApplyResources(this.txtSubnet1, "txtSubnet1");
            this.txtSubnet1.Name = "txtSubnet1";
            this.txtSubnet1.TextChanged += new System.EventHandler(this.CheckValue);
            this.txtSubnet1.Enter += new System.EventHandler(this.EnterSelectAll);
            this.txtSubnet1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber);
            // 
            // txtGateway1
            // 
            resources.ApplyResources(this.txtGateway1, "txtGateway1");
            this.txtGateway1.Name = "txtGateway1";
            this.txtGateway1.TextChanged += new System.EventHandler(this.CheckValue);
            this.txtGateway1.Enter += new System.EventHandler(this.EnterSelectAll);
            this.txtGateway1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.label3.Name = "label3";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.label2.Name = "label2";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.label4.Name = "label4";
            // 
            // labPort
            // 
            resources.ApplyResources(this.labPort, "labPort");
            this.labPort.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.labPort.Name = "labPort";
            // 
            // groupBox5
            // 
            resources.ApplyResources(this.groupBox5, "groupBox5");
            this.groupBox5.Controls.Add(this.rdoLocatePlatenInD);
            this.groupBox5.Controls.Add(this.rdoLocatePlatenInE);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.TabStop = false;
            // 
            // rdoLocatePlatenInD
            // 
            resources.ApplyResources(this.rdoLocatePlatenInD, "rdoLocatePlatenInD");
            this.rdoLocatePlatenInD.Checked = true;
            this.rdoLocatePlatenInD.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.rdoLocatePlatenInD.Name = "rdoLocatePlatenInD";
            this.rdoLocatePlatenInD.TabStop = true;
            this.rdoLocatePlatenInD.UseVisualStyleBackColor = true;
            // 
            // rdoLocatePlatenInE
            // 
            resources.ApplyResources(this.rdoLocatePlatenInE, "rdoLocatePlatenInE");
            this.rdoLocatePlatenInE.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.rdoLocatePlatenInE.Name = "rdoLocatePlatenInE";
            this.rdoLocatePlatenInE.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.label1.Name = "label1";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.label5.Name = "label5";
            // 
            // groupBox3
            // 
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Controls.Add(this.rdoSmallLabelDisable);
            this.groupBox3.Controls.Add(this.rdoSmallLabelEnable);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // rdoSmallLabelDisable
            // 
            resources.ApplyResources(this.rdoSmallLabelDisable, "rdoSmallLabelDisable");
            this.rdoSmallLabelDisable.Checked = true;
            this.rdoSmallLabelDisable.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.rdoSmallLabelDisable.Name = "rdoSmallLabelDisable";
            this.rdoSmallLabelDisable.TabStop = true;
            this.rdoSmallLabelDisable.UseVisualStyleBackColor = true;
            // 
            // rdoSmallLabelEnable
            // 
            resources.ApplyResources(this.rdoSmallLabelEnable, "rdoSmallLabelEnable");
            this.rdoSmallLabelEnable.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.rdoSmallLabelEnable.Name = "rdoSmallLabelEnable";
            this.rdoSmallLabelEnable.UseVisualStyleBackColor = true;
            // 
            // txtPreventGluePaper
            // 
            resources.ApplyResources(this.txtPreventGluePaper, "txtPreventGluePaper");
            this.txtPreventGluePaper.Name = "txtPreventGluePaper";
            this.txtPreventGluePaper.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber);
            this.txtPreventGluePaper.Leave += new System.EventHandler(this.CheckValue);
            // 
            // gpbReprint
            // 
            resources.ApplyResources(this.gpbReprint, "gpbReprint");
            this.gpbReprint.Controls.Add(this.rdoReprintDisable);
            this.gpbReprint.Controls.Add(this.rdoReprintEnable);
            this.gpbReprint.Name = "gpbReprint";
            this.gpbReprint.TabStop = false;
            // 
            // rdoReprintDisable
            // 
            resources.ApplyResources(this.rdoReprintDisable, "rdoReprintDisable");
            this.rdoReprintDisable.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.rdoReprintDisable.Name = "rdoReprintDisable";
            this.rdoReprintDisable.UseVisualStyleBackColor = true;
            // 
            // rdoReprintEnable
            // 
            resources.ApplyResources(this.rdoReprintEnable, "rdoReprintEnable");
            this.rdoReprintEnable.Checked = true;
            this.rdoReprintEnable.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.rdoReprintEnable.Name = "rdoReprintEnable";
            this.rdoReprintEnable.TabStop = true;
            this.rdoReprintEnable.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.label6.Name = "label6";
            // 
            // grpAutoFeedLabel
            // 
            resources.ApplyResources(this.grpAutoFeedLabel, "grpAutoFeedLabel");
            this.grpAutoFeedLabel.Controls.Add(this.rdoAutoFeedLabelDisable);
            this.grpAutoFeedLabel.Controls.Add(this.rdoAutoFeedLabelEnable);
            this.grpAutoFeedLabel.Name = "grpAutoFeedLabel";
            this.grpAutoFeedLabel.TabStop = false;
            // 
            // rdoAutoFeedLabelDisable
            // 
            resources.ApplyResources(this.rdoAutoFeedLabelDisable, "rdoAutoFeedLabelDisable");
            this.rdoAutoFeedLabelDisable.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.rdoAutoFeedLabelDisable.Name = "rdoAutoFeedLabelDisable";
            this.rdoAutoFeedLabelDisable.UseVisualStyleBackColor = true;
            // 
            // rdoAutoFeedLabelEnable
            // 
            resources.ApplyResources(this.rdoAutoFeedLabelEnable, "rdoAutoFeedLabelEnable");
            this.rdoAutoFeedLabelEnable.Checked = true;
            this.rdoAutoFeedLabelEnable.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.rdoAutoFeedLabelEnable.Name = "rdoAutoFeedLabelEnable";
            this.rdoAutoFeedLabelEnable.TabStop = true;
            this.rdoAutoFeedLabelEnable.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Controls.Add(this.rdoPrintDes5);
            this.groupBox2.Controls.Add(this.rdoPrintDes4);
            this.groupBox2.Controls.Add(this.rdoPrintDes3);
            this.groupBox2.Controls.Add(this.rdoPrintDes2);
            this.groupBox2.Controls.Add(this.rdoPrintDes1);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // rdoPrintDes5
            // 
            resources.ApplyResources(this.rdoPrintDes5, "rdoPrintDes5");
            this.rdoPrintDes5.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.rdoPrintDes5.Name = "rdoPrintDes5";
            this.rdoPrintDes5.UseVisualStyleBackColor = true;
            // 
            // rdoPrintDes4
            // 
            resources.ApplyResources(this.rdoPrintDes4, "rdoPrintDes4");
            this.rdoPrintDes4.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.rdoPrintDes4.Name = "rdoPrintDes4";
            this.rdoPrintDes4.UseVisualStyleBackColor = true;
            // 
            // rdoPrintDes3
            // 
            resources.ApplyResources(this.rdoPrintDes3, "rdoPrintDes3");
            this.rdoPrintDes3.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.rdoPrintDes3.Name = "rdoPrintDes3";
            this.rdoPrintDes3.UseVisualStyleBackColor = true;
            // 
            // rdoPrintDes2
            // 
            resources.ApplyResources(this.rdoPrintDes2, "rdoPrintDes2");
            this.rdoPrintDes2.Checked = true;
            this.rdoPrintDes2.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.rdoPrintDes2.Name = "rdoPrintDes2";
            this.rdoPrintDes2.TabStop = true;
            this.rdoPrintDes2.UseVisualStyleBackColor = true;
            // 
            // rdoPrintDes1
            // 
            resources.ApplyResources(this.rdoPrintDes1, "rdoPrintDes1");
            this.rdoPrintDes1.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.rdoPrintDes1.Name = "rdoPrintDes1";
            this.rdoPrintDes1.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.rdoPrintType2);
            this.groupBox1.Controls.Add(this.rdoPrintType1);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // rdoPrintType2
            // 
            resources.ApplyResources(this.rdoPrintType2, "rdoPrintType2");
            this.rdoPrintType2.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.rdoPrintType2.Name = "rdoPrintType2";
            this.rdoPrintType2.UseVisualStyleBackColor = true;
            // 
            // rdoPrintType1
            // 
            resources.ApplyResources(this.rdoPrintType1, "rdoPrintType1");
            this.rdoPrintType1.Checked = true;
            this.rdoPrintType1.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.rdoPrintType1.Name = "rdoPrintType1";
            this.rdoPrintType1.TabStop = true;
            this.rdoPrintType1.UseVisualStyleBackColor = true;
            // 
            // FormSetting_106B_SF
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnWrite);
            this.Controls.Add(this.groupBox7);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSetting_106B_SF";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.FormSetting_Load);
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.gpbReprint.ResumeLayout(false);
            this.gpbReprint.PerformLayout();
            this.grpAutoFeedLabel.ResumeLayout(false);
            this.grpAutoFeedLabel.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

		}		
		#endregion 
		
		/// <summary>
		/// This only builds the controls. Nothing talks to the printer until the Load event runs.
		/// </summary>
		public FormSetting_106B_SF()
		{
			InitializeComponent();
		}

        /// <summary>
        /// The dialog holds this reference for its whole life and opens and closes the printer's
        /// port itself.
        /// </summary>
        public void SetPrinter(Printer.BasePrinter print)
        {
            this.printer = print;
        }

		private void btnClose_Click(object sender, System.EventArgs e)
		{
			Close();
		}

        /// <summary>
        /// The order here matters. The thresholds are set first, InitControls then computes
        /// iVersionValue, and ReadSettings comes last because SplitSetting uses iVersionValue to
        /// decide about byte 104.
        /// </summary>
        private void FormSetting_Load(object sender, System.EventArgs e)
        {
            iPreventGluePaperVer = 150;
            iTakenPaperVer = 161;             //目前只有106B有此功能
            // Model lists are comma-separated strings, so the trimmed name is matched together
            // with a trailing comma. This stops one name from matching as a prefix of another.
            this.groupBox1.Enabled = GlobalConst.HLP106B_Serial.Contains(printer.ModelName.Trim() + ",");
            // If InitControls cannot open the port it only shows a message, so ReadSettings tries
            // again and closes the dialog on failure.
            this.InitControls();
            this.ReadSettings();
  
        }

        /// <summary>
        /// This leaves the port open on success so that ReadSettings can use it. If the port cannot
        /// be opened, iVersionValue stays 0 and PDLevel keeps its initial 5, so density buttons 4
        /// and 5 stay visible.
        /// </summary>
        private void InitControls()
        {
            if (!printer.IsPortOpen)
            {
                printer.TryOpenPort();
            }
            if (!printer.IsPortOpen)
            {
                MessageBox.Show(ResourceMine.connectFailure);
                return;
            }
            if (this.WhichProtocol == ESC_PROTOCOL)
            {
                // The query bytes are sent as they are, and only the reply's digit positions are
                // used below.
                byte[] versionQuery = new byte[] { 0x1D, 0x49, 0x41 };
                printer.WriteData(versionQuery, versionQuery.Length);
                // The pause gives the printer time to answer the version query before the single
                // read.
                Thread.Sleep(200);
                byte[] versionReply = new byte[20];
                printer.ReadData(ref versionReply);
                // The version is built from ASCII digits at reply positions 1, 3, 4, 6 and 7, each
                // with '0' (48) subtracted. For example, digits 1,5,2,3,4 give 100 + 52*10 + 3*10
                // + 4 = 654. The result is compared with iPreventGluePaperVer (150).
                this.iVersionValue = (versionReply[1] - 48) * 100 + ((versionReply[3] - 48) * 10 + (versionReply[4] - 48)) * 10 + (versionReply[6] - 48) * 10 + (versionReply[7] - 48);

            }
            if (this.WhichProtocol == TSC_PROTOCOL)
            {
                // For TSC the printer object works out the number itself. For any other protocol
                // value iVersionValue stays 0, which means three density levels.
                this.iVersionValue = printer.CheckVersionTSC();
            }
            // Firmware at or above iPreventGluePaperVer offers five density levels, and older
            // firmware offers three. Density buttons 4 and 5 are hidden when there are only three.
            if (this.iVersionValue >= iPreventGluePaperVer)
            {
                PDLevel = 5;
            }
            else
            {
                PDLevel = 3;
            }
            rdoPrintDes4.Visible = (PDLevel == 5);
            rdoPrintDes5.Visible = (PDLevel == 5);
            // A disabled codepage combo still counts: ReplacePrintSetting writes byte 55 from its
            // text whether or not the combo can be edited.
            this.lblCodepage.Enabled = printer.ModelName.Contains("HLP");
            this.cmbCodepage.Enabled = printer.ModelName.Contains("HLP");
            
           
        }

        /// <summary>
        /// Fetches the block, checks it, and fills the controls only when both checks pass. On any
        /// failure a message is shown and the dialog closes during loading.
        /// </summary>
        private void ReadSettings()
        {
            int ilen=0;
            if (!printer.IsPortOpen)
            {
                printer.TryOpenPort();
            }
            if (!printer.IsPortOpen)
            {
                MessageBox.Show(ResourceMine.connectFailure);
                this.Close();
                return;
            }
            // The TSC protocol reads with the text command; every other protocol uses the two-byte
            // command.
            byte[] readPkg={0x5A,0x5A,0x5A,0x43,0x52,0x0A};   //--> ZZZCR\n 读配置参数的命令方式
            // This is the ESC read command. The matching write command in btnWrite_Click uses the
            // same first byte.
            byte[] escReadCommand={0x12,0x62};

            if (this.WhichProtocol == TSC_PROTOCOL)
            {
                printer.WriteData(readPkg, readPkg.Length);
            }
            else
            {
                printer.WriteData(escReadCommand, escReadCommand.Length);
            }

            // The pause lets the printer start sending the block before the first read.
            Thread.Sleep(100);
            // ReadData returns the number of bytes it placed. The split-reply test below depends
            // on bytes 254 and 255 starting at zero, as they do in a newly created buffer.
            ilen= printer.ReadData(ref this.dataReceived); 
            // This scratch buffer receives only the second piece of a split reply.
            byte[] buffer=new byte[256];
            // A reply can arrive in two pieces. If fewer than 256 bytes came in and the checksum
            // bytes are still zero, a second read is appended after the first ilen bytes so the
            // whole block is there before it is checked.
            if (this.dataReceived[254]==0 && this.dataReceived[255]==0 && ilen!=256)
            {
               int readlen= printer.ReadData(ref buffer);   //接着再读一次
               for(int i=0;i<readlen;i++)
                   this.dataReceived[ilen+i]=buffer[i];   //追加数据
            }
            // The checksum is taken over the block as received, so it has to be computed after
            // both reads have filled the buffer.
            int sum = this.CreateCKSum();
            // The first byte must be 0x78 before the checksum is even compared. On any failure the
            // port is closed and the dialog shuts without filling in any control.
            if (this.dataReceived[0] != 0x78)
            {
                MessageBox.Show(ResourceMine.ReadDataNotSucess);
                this.printer.ClosePort();
                this.Close();
                return;
            }
            else if (this.dataReceived[254] != (byte)(sum % 256) || this.dataReceived[255] != (byte)(sum / 256))
            {
                MessageBox.Show(ResourceMine.CheckCodeMismatched);
                this.printer.ClosePort();
                this.Close();
                return;
            }
            else
                SplitSetting();
            
            // The port is closed after every read. Each later operation reopens it.
            this.printer.ClosePort();         
        }
        
        
        
      

        /// <summary>
        /// Each stored byte sets one control. A byte value that matches no branch leaves the
        /// control as it was set in the designer, for example density 2, print type 1, reprint
        /// enabled, platen D and label-taken sensor D.
        /// </summary>
        private void SplitSetting()
        {
            byte[] name=new byte[10];
            int i;
            for (i = 0; i < 10; i++)
            {
                name[i] = this.dataReceived[10 + i];
            }
            // The Bluetooth name takes bytes 10 to 19 and is decoded with the system default
            // encoding. Trailing zero bytes stay in the text.
            this.txtBluetoothName.Text=System.Text.Encoding.Default.GetString(name);
            // The PIN bytes 116 to 119 are decoded the same way as the name, so trailing zero
            // bytes also stay in this text.
            byte[] pwd=new byte[4];
            for (i = 0; i < 4; i++)
            {
                pwd[i] = this.dataReceived[116 + i];
            }
            this.txtPassword.Text = System.Text.Encoding.Default.GetString(pwd);
            // Byte 34 values 0 to 4 select density buttons 1 to 5. On three-level firmware a
            // stored 3 or 4 still checks a hidden button, and ReplacePrintSetting then writes that
            // same value back.
            if (this.dataReceived[34] == 0x00)
            {
                this.rdoPrintDes1.Checked = true;
            }
            else if (this.dataReceived[34] == 0x01)
            {
                this.rdoPrintDes2.Checked = true;
            }
            else if (this.dataReceived[34] == 0x02)
            {
                this.rdoPrintDes3.Checked = true;
            }
            else if (this.dataReceived[34] == 0x03)
            {
                this.rdoPrintDes4.Checked = true;
            }
            else if (this.dataReceived[34] == 0x04)
            {
                this.rdoPrintDes5.Checked = true;
            }
            // Byte 76 is read even when groupBox1 is disabled for the model. The write stores the
            // checked button regardless, so for 0 or 1 the stored value goes back unchanged.
            if (this.dataReceived[76] == 0x00)
            {
                this.rdoPrintType1.Checked = true;
            }
            else if (this.dataReceived[76] == 0x01)
            {
                this.rdoPrintType2.Checked = true;
            }

            // Values above 1 mean auto-feed is not offered. The group is disabled, and the write
            // then leaves byte 83 exactly as it was read.
            if (this.dataReceived[83] > 0x01)
            {
                this.grpAutoFeedLabel.Enabled = false;
            }
            else
            {
                this.grpAutoFeedLabel.Enabled = true;
                if (this.dataReceived[83] == 0x00)
                {
                    this.rdoAutoFeedLabelDisable.Checked = true;
                }
                else if (this.dataReceived[83] == 0x01)
                {
                    this.rdoAutoFeedLabelEnable.Checked = true;
                }
            }
            // Label length is an unsigned 16-bit little-endian value at bytes 70 and 71, in units
            // of 1/8. For example, 70 = 0x20 and 71 = 0x03 give 800 / 8 = 100.
            this.txtLabelLength.Text = ((this.dataReceived[71] * 256+this.dataReceived[70])/8).ToString();
            // Feed offset is a signed 16-bit value at bytes 102 and 103, divided by 16. The short
            // cast keeps its sign. For example, 0xFFE0 is -32, which shows as -2.
            this.txtPrintFeed.Text = (((short)((dataReceived[103] << 8) + dataReceived[102])) / 2 / 8).ToString();

            // Called with the stored number as the second argument to get the text shown in the
            // combo. ReplacePrintSetting calls it the other way round to turn the text back into
            // the number.
            this.cmbCodepage.Text = this.printer.GetCodeTableIndex("", this.dataReceived[55].ToString());


            // The stored paper mode is 1-based, so values 1 to Count select items 0 to Count-1.
            // Anything larger falls back to the first item.
            if (this.dataReceived[59] < (this.cmbJudgePaperMode.Items.Count + 1))
            {
                // For example, a stored 2 selects index 1. A stored 0 gives index -1, which clears
                // the selection, and the write then stores 0 in byte 59 and leaves byte 58
                // untouched.
                this.cmbJudgePaperMode.SelectedIndex = this.dataReceived[59] - 1;
            }
            else
            {
                this.cmbJudgePaperMode.SelectedIndex = 0;
            }



            if (this.dataReceived[100] == 0x00)
            {
                this.rdoReprintDisable.Checked = true;
            }
            else if (this.dataReceived[100] == 0x01)
            {
                this.rdoReprintEnable.Checked = true;
            }


            // The small-label byte is only read and written for models in HLP_SmallLabel. For
            // other models, byte 101 goes back to the printer unchanged.
            if (GlobalConst.HLP_SmallLabel.Contains(printer.ModelName + ","))
            {
                if (this.dataReceived[101] == 0x00)
                {
                    this.rdoSmallLabelDisable.Checked = true;
                }
                else if (this.dataReceived[101] == 0x01)
                {
                    this.rdoSmallLabelEnable.Checked = true;
                }
            }
            // Byte 104 is only shown and written for firmware at or above iPreventGluePaperVer.
            // Older firmware keeps whatever the block held.
            if (this.iVersionValue >= this.iPreventGluePaperVer)
            {
                this.txtPreventGluePaper.Text = this.dataReceived[104].ToString();
            }

            // Bytes 106 and 107 both use 0 for the E button and 1 for the D button, and the write
            // uses the same mapping.
            if (this.dataReceived[106] == 0x00)
            {
                this.rdoLocatePlatenInE.Checked = true;
            }
            else if (this.dataReceived[106] == 0x01)
            {
                this.rdoLocatePlatenInD.Checked = true;
            }
            if (this.dataReceived[107] == 0x00)
            {
                this.rdoLabelTakenSensorE.Checked = true;
            }
            else if (this.dataReceived[107] == 0x01)
            {
                this.rdoLabelTakenSensorD.Checked = true;
            }

            // The DHCP combo index is the stored byte itself, so the item order must match the
            // byte values. A byte past the last item leaves the combo empty, which writes 255.
            if (this.dataReceived[84] < this.cmbDHCP.Items.Count)
            {
                this.cmbDHCP.SelectedIndex = this.dataReceived[84];
            }

            // Each address is stored as four octets in order: IP at 88 to 91, subnet at 92 to 95,
            // gateway at 96 to 99. Box 1 holds the lowest offset.
            this.txtIP4.Text = this.dataReceived[91].ToString();
            this.txtIP3.Text = this.dataReceived[90].ToString();
            this.txtIP2.Text = this.dataReceived[89].ToString();
            this.txtIP1.Text = this.dataReceived[88].ToString();

            this.txtSubnet4.Text = this.dataReceived[95].ToString();
            this.txtSubnet3.Text = this.dataReceived[94].ToString();
            this.txtSubnet2.Text = this.dataReceived[93].ToString();
            this.txtSubnet1.Text = this.dataReceived[92].ToString();

            this.txtGateway4.Text = this.dataReceived[99].ToString();
            this.txtGateway3.Text = this.dataReceived[98].ToString();
            this.txtGateway2.Text = this.dataReceived[97].ToString();
            this.txtGateway1.Text = this.dataReceived[96].ToString();
        }
      
		/// <summary>
		/// The Write button handler: patch the block, recompute the checksum, put the protocol's
		/// command in front, send, then report. The finally block closes the port on every path,
		/// and the next press opens it again.
		/// </summary>
		private void btnWrite_Click(object sender, System.EventArgs e)
		{
            bool blWritten = false;
            // After the first write, the protocol is asked of the printer again instead of
            // trusting the value set by the caller.
            this.intSettingCount++;
            if (this.intSettingCount > 1)
            {
                this.WhichProtocol = printer.IsESCProtocol();
            }
            // The write prefixes match the read commands in ReadSettings: two bytes for ESC and
            // six for TSC.
            byte[] escWriteCommand = { 0x12, 0x63 };
            byte[] writePkg = { 0x5A, 0x5A, 0x5A, 0x43, 0x57, 0x20 };     // --> ZZZCW 写入配置参数的命令方式
            
            if (!printer.IsPortOpen)
            {
                printer.TryOpenPort();
            }
            if (!printer.IsPortOpen)
            {
                MessageBox.Show(ResourceMine.connectFailure);
                return;
            }
            try
            {
                // The edited values go into the block just as it was read, so bytes this dialog
                // does not show go back unchanged. The checksum must be recomputed after this step.
                this.ReplacePrintSetting();
                // An exception in ReplacePrintSetting happens before this point, so no checksum is
                // written and nothing is sent. The fields changed before the exception stay
                // changed in the buffer for the next press.
                int sum = this.CreateCKSum();
                this.dataReceived[254] = (byte)(sum % 256);
                this.dataReceived[255] = (byte)(sum / 256);
                // The buffer is larger than needed. Only the 256-byte block plus its 2-byte or
                // 6-byte command prefix is sent.
                byte[] writeData = new byte[270];
                if (WhichProtocol == ESC_PROTOCOL)
                {
                    writeData[0] = escWriteCommand[0];
                    writeData[1] = escWriteCommand[1];
                    for (int i = 0; i < this.dataReceived.Length; i++)
                    {
                        writeData[i + 2] = this.dataReceived[i];
                    }
                    // 256 block bytes plus the 2-byte prefix gives a send length of 258.
                    blWritten = printer.WriteData(writeData, this.dataReceived.Length + escWriteCommand.Length);

                }
                if (WhichProtocol == TSC_PROTOCOL)
                {
                    writeData[0] = writePkg[0];
                    writeData[1] = writePkg[1];
                    writeData[2] = writePkg[2];
                    writeData[3] = writePkg[3];
                    writeData[4] = writePkg[4];
                    writeData[5] = writePkg[5];
                    for (int i = 0; i < this.dataReceived.Length; i++)
                    {
                        writeData[i + 6] = this.dataReceived[i];
                    }
                    // 256 block bytes plus the 6-byte prefix gives a send length of 262.
                    blWritten = printer.WriteData(writeData, this.dataReceived.Length + writePkg.Length);
                }
                  
                if (!blWritten)
                { 
                    MessageBox.Show(ResourceMine.SettingsFailure);
                }
                else
                {
                    MessageBox.Show(ResourceMine.SettingsSuccess);
                    // The dialog closes only after a reported success. After a failure it stays
                    // open so the user can try again.
                    this.Close();
                }
            }
            // A box that holds no number, or an octet outside 0 to 255, stops the write before
            // anything is sent.
            catch (FormatException)
            {
                MessageBox.Show(ResourceMine.SettingsFailure);
            }
            catch (OverflowException)
            {
                MessageBox.Show(ResourceMine.SettingsFailure);
            }
            finally
            {
                if (printer.IsPortOpen)
                    printer.ClosePort();
            }
		}

        /// <summary>
        /// Copies each control's value into its fixed offset in dataReceived and leaves every other
        /// byte as it was read. The steps run in order, so a parse failure partway through leaves
        /// the earlier fields already changed.
        /// </summary>
        private void ReplacePrintSetting()
        {
            // The name is cut to 10 bytes, and shorter names are padded with zeros. A multi-byte
            // character can be split at the cut.
            byte[] name = System.Text.Encoding.Default.GetBytes(this.txtBluetoothName.Text);
            for (int j = 0; j < 10; j++)
            {
                if (j < name.Length)
                {
                    this.dataReceived[(10 + j)] = name[j];
                }
                else
                {
                    this.dataReceived[(10 + j)] = 0x00;
                }
            }
            // The PIN takes bytes 116 to 119. It is cut or zero-padded to 4 bytes in the same way
            // as the name.
            byte[] pwd = System.Text.Encoding.Default.GetBytes(this.txtPassword.Text);
            for (int j = 0; j < 4; j++)
            {
                if (j < pwd.Length)
                {
                    this.dataReceived[(116 + j)] = pwd[j];
                }
                else
                {
                    this.dataReceived[(116 + j)] = 0x00;
                }
            }
            // These tests are independent. Since the buttons share one group, at most one is
            // checked, and if none is checked byte 34 keeps its value from the read.
            if (this.rdoPrintDes1.Checked)
            {
                this.dataReceived[34] = 0x00;

            }
            if (this.rdoPrintDes2.Checked)
            {
                this.dataReceived[34] = 0x01;

            }
            if (this.rdoPrintDes3.Checked)
            {
                this.dataReceived[34] = 0x02;

            }
            if (this.rdoPrintDes4.Checked)
            {
                this.dataReceived[34] = 0x03;

            }
            if (this.rdoPrintDes5.Checked)
            {
                this.dataReceived[34] = 0x04;
            }
            // If byte 76 held something other than 0 or 1, the designer default rdoPrintType1 is
            // still checked, so this writes 0 instead.
            if (this.rdoPrintType1.Checked)
            {
                this.dataReceived[76] = 0x00;

            }
            if (this.rdoPrintType2.Checked)
            {
                this.dataReceived[76] = 0x01;

            }

            // Byte 55 is written whether or not the codepage combo is enabled, using whatever text
            // the combo shows.
            this.dataReceived[55] = Convert.ToByte(this.printer.GetCodeTableIndex(this.cmbCodepage.Text, ""));
            if (this.grpAutoFeedLabel.Enabled)
            {
                // When the group is enabled, anything other than a checked Disable button stores
                // 1.
                this.dataReceived[83] = (byte)(this.rdoAutoFeedLabelDisable.Checked ? 0x00 : 0x01);
            }
            // This is the reverse of the read: the entered length times 8, split into low and high
            // bytes. For example, 100 gives 800, stored as 0x20 and 0x03. After CheckValue the
            // length stays within 35 to 300, so the stored value is 280 to 2400.
            this.dataReceived[70] = (byte)(((Convert.ToInt16(this.txtLabelLength.Text.Trim())*8) % 256));
            this.dataReceived[71] = (byte)((Convert.ToInt16(this.txtLabelLength.Text.Trim())*8) / 256);
            // Feed times 16 is split into bytes. A negative value gives its two's-complement
            // bytes, so -2 gives -32, stored as 0xE0 and 0xFF, which reads back as -2. The limits
            // -18 to 26 keep the value within 16 bits.
            this.dataReceived[102] = (byte)(((Convert.ToInt16(this.txtPrintFeed.Text.Trim()) * 2 * 8) & 0x00FF));
            this.dataReceived[103] = (byte)(((Convert.ToInt16(this.txtPrintFeed.Text.Trim()) * 2 * 8) & 0xFF00) >> 8);

            // Byte 59 gets the 1-based index back. Byte 58 is set together with it, using a fixed
            // mapping for each of the three items.
            this.dataReceived[59] = (byte)(this.cmbJudgePaperMode.SelectedIndex + 1);
            // The index values 0, 1 and 2 store 1, 0 and 2 in byte 58. With no selection (index
            // -1) byte 59 becomes 0 and no case matches, so byte 58 keeps its value from the read.
            switch (this.cmbJudgePaperMode.SelectedIndex)
            {
                case 0:
                    this.dataReceived[58] = 0x01;
                    break;
                case 1:
                    this.dataReceived[58] = 0x00;
                    break;
                case 2:
                    this.dataReceived[58] = 0x02;
                    break;
            }

            if (this.rdoReprintDisable.Checked)
            {
                this.dataReceived[100] = 0x00;

            }
            if (this.rdoReprintEnable.Checked)
            {
                this.dataReceived[100] = 0x01;

            }

            // This uses the same model-list test as SplitSetting, so byte 101 changes only when
            // the radio buttons were filled from it.
            if (GlobalConst.HLP_SmallLabel.Contains(printer.ModelName + ","))
            {
                if (this.rdoSmallLabelDisable.Checked)
                {
                    this.dataReceived[101] = 0x00;
                }
                if (this.rdoSmallLabelEnable.Checked)
                {
                    this.dataReceived[101] = 0x01;
                }
            }
            if (this.iVersionValue >= this.iPreventGluePaperVer)
            {
                // CheckValue keeps this box within 0 to 255 when focus leaves it, and the cast
                // stores the low byte. For example, 255 is stored as 0xFF.
                this.dataReceived[104] = (byte)Convert.ToInt16(this.txtPreventGluePaper.Text.Trim());
            }

            // A checked E button stores 0 and any other state stores 1. This is the reverse of the
            // mapping used in SplitSetting.
            this.dataReceived[106] = (byte)(this.rdoLocatePlatenInE.Checked ? 0x00 : 0x01);

            this.dataReceived[107] = (byte)(this.rdoLabelTakenSensorE.Checked ? 0x00 : 0x01);

            // With nothing selected the index is -1, and the byte cast turns that into 255.
            this.dataReceived[84] = (byte)this.cmbDHCP.SelectedIndex;

            // byte.Parse throws on an empty or out-of-range box. The block has already been partly
            // changed by then; btnWrite_Click shows SettingsFailure, sends nothing, and its finally
            // closes the port.
            this.dataReceived[88] = byte.Parse(this.txtIP1.Text.Trim());
            this.dataReceived[89] = byte.Parse(this.txtIP2.Text.Trim());
            this.dataReceived[90] = byte.Parse(this.txtIP3.Text.Trim());
            this.dataReceived[91] = byte.Parse(this.txtIP4.Text.Trim());

            this.dataReceived[92] = byte.Parse(this.txtSubnet1.Text.Trim());
            this.dataReceived[93] = byte.Parse(this.txtSubnet2.Text.Trim());
            this.dataReceived[94] = byte.Parse(this.txtSubnet3.Text.Trim());
            this.dataReceived[95] = byte.Parse(this.txtSubnet4.Text.Trim());

            this.dataReceived[96] = byte.Parse(this.txtGateway1.Text.Trim());
            this.dataReceived[97] = byte.Parse(this.txtGateway2.Text.Trim());
            this.dataReceived[98] = byte.Parse(this.txtGateway3.Text.Trim());
            this.dataReceived[99] = byte.Parse(this.txtGateway4.Text.Trim());

        }

        /// <summary>
        /// The checksum is the plain sum of bytes 0 to 253. It is stored little-endian in bytes 254
        /// (low) and 255 (high). The largest possible sum is 254 * 255 = 64770, so it always fits
        /// in those two bytes. For example, a sum of 1000 is stored as 254 = 0xE8 and 255 = 0x03.
        /// </summary>
        private int CreateCKSum()
        {
            int sum = 0;
            // The loop stops at 253, so the checksum bytes at 254 and 255 are not part of their
            // own sum. That lets the same method check a block on read and sign it on write.
            for (int i = 0; i < 254; i++)
            {
                sum += this.dataReceived[i];
            }
            return sum;
        }
        /// <summary>
        /// Typing '.' moves focus to the next box, so a dotted address can be typed straight across
        /// the four boxes. Only digits, backspace (8) and '-' are accepted, and '-' is there for
        /// the negative feed offset.
        /// </summary>
        private void CheckImportNumber(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // This handler also serves the label-length, feed and byte-104 boxes, so typing '.'
            // moves focus on from those boxes as well.
            if (e.KeyChar == '.')
            {
                SendKeys.Send("{TAB}");
            }
            // The '.' that triggered the tab is not a digit, so it is rejected here and never
            // appears in the box. A '-' is accepted at any position, so "1-2" can be typed;
            // CheckValue then skips it and the parse during the write throws FormatException.
            if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != (char)8 && e.KeyChar != '-')
                e.Handled = true;
        }

        /// <summary>
        /// Each box is clamped to its own range: label length 35 to 300, the byte at 104 0 to 255,
        /// feed -18 to 26. Address octets are capped at 255 on every text change. A box that holds
        /// no number, such as an empty box or a lone '-', is skipped.
        /// </summary>
        private void CheckValue(object sender, System.EventArgs e)
        {
            // The address boxes call this on every TextChanged, and the other three boxes call it
            // on Leave. Setting Text inside a TextChanged call fires it once more, and the clamped
            // "255" then passes.
            int value;
            if (!int.TryParse(((TextBox)sender).Text.Trim(), out value))
            {
                return;
            }
            if (sender == this.txtLabelLength)
            {
                // For example, 400 becomes "300" and 10 becomes "35". A value that is already
                // inside the range is left as typed.
                if (float.Parse(this.txtLabelLength.Text.Trim()) > 300)
                    this.txtLabelLength.Text = "300";
                if (float.Parse(this.txtLabelLength.Text.Trim()) < 35)
                    this.txtLabelLength.Text = "35";
            }
            else if (sender == this.txtPreventGluePaper)
            {
                if (int.Parse(this.txtPreventGluePaper.Text.Trim()) > 255)
                    this.txtPreventGluePaper.Text = "255";
                if (int.Parse(this.txtPreventGluePaper.Text.Trim()) < 0)
                    this.txtPreventGluePaper.Text = "0";
            }
            else if (sender == this.txtPrintFeed)
            {
                // For example, 30 becomes "26" and -20 becomes "-18", which keeps feed times 16
                // within the short range used when the value is written.
                if (int.Parse(this.txtPrintFeed.Text.Trim()) > 26)
                    this.txtPrintFeed.Text = "26";
                if (int.Parse(this.txtPrintFeed.Text.Trim()) < -18)
                    this.txtPrintFeed.Text = "-18";
            }
            else
            {
                // An empty box is skipped here, so an empty octet is only caught when it is parsed
                // during the write.
                if (((TextBox)sender).Text.Trim().Length > 0 && int.Parse(((TextBox)sender).Text.Trim()) > 255)
                {
                    ((TextBox)sender).Text = "255";
                }            
            }
        }

        /// <summary>
        /// Focus moves here from Tab, from a click, and from the '.' key in CheckImportNumber.
        /// Selecting all the text means the next digits replace the old octet instead of being
        /// added to it.
        /// </summary>
        private void EnterSelectAll(object sender, System.EventArgs e)
        {
            ((TextBox)sender).SelectAll();
        }
    }
}
