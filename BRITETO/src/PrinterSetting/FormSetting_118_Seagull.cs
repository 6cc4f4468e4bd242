/*
 * Lets a user view and change a printer's stored parameters. FormSetting_Load picks which controls
 * apply from model lists matched with a trailing comma and, for protocol 1, from a firmware
 * version. ReadSettings then sends a read request, gathers the 256-byte block into dataReceived,
 * checks its lead byte and checksum, and SplitSetting copies fixed offsets into the controls.
 * btnWrite_Click has ReplacePrintSetting copy the controls back into the same buffer, recomputes
 * the checksum with CreateCKSum and sends the block behind a write prefix. SetPrinter must be
 * called before the form loads, and the port is opened on demand and closed after each read or
 * write.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using System.ComponentModel;

using BRITETO.Printer;
using BRITETO.Printer.PrinterConfigure;
using PrinterConfigure = BRITETO.Printer.PrinterConfigure;

namespace BRITETO.PrinterSetting
{
	/// <summary>
	/// Settings form that reads the printer's 256-byte parameter block, maps fixed byte offsets to
	/// controls, and writes the edited block back with a checksum.
	/// </summary>
	public class FormSetting_118_Seagull : System.Windows.Forms.Form
	{
		#region Privater Definations
		/// <summary>
		/// Values that WhichProtocol is compared with. In ReadSettings any value other than 1 sends
		/// the two-byte read request, while btnWrite_Click sends a frame only for 0 or 1.
		/// </summary>
		private const int ESC_PROTOCOL = 0;
		private const int TSC_PROTOCOL = 1;
		private const int STAR_PROTOCOL = 2;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.RadioButton rdoPrintDes2;
		private System.Windows.Forms.RadioButton rdoPrintType2;
		private System.Windows.Forms.RadioButton rdoPrintDes1;
		private System.Windows.Forms.RadioButton rdoPrintType1;
		private System.Windows.Forms.GroupBox grpAutoFeedLabel;
		private System.Windows.Forms.RadioButton rdoAutoFeedLabelDisable;
		private System.Windows.Forms.RadioButton rdoAutoFeedLabelEnable;
		private System.Windows.Forms.RadioButton rdoPrintDes3;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.RadioButton rdoPrintDes5;
		private System.Windows.Forms.RadioButton rdoPrintDes4;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Button btnWrite;
		private System.Windows.Forms.Label lblLabelLength1;
		private System.Windows.Forms.TextBox txtLabelLength;
		private System.Windows.Forms.GroupBox groupBox7;
		private System.Windows.Forms.Label lblLabelLength;
		private System.Windows.Forms.Button btnClose;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.ComboBox cmbBaudRate;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.ComboBox cmbCodepage;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.ComboBox cmbInternatCharSet;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.ComboBox cmbStopBits;
		private System.Windows.Forms.ComboBox cmbParity;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.ComboBox cmbPaperType;
		private System.Windows.Forms.Label lblJudgePaperMode;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox txtMaxMarkLength;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.GroupBox gpbOther;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TextBox txtPreventGluePaper;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.RadioButton rdoPrintReprintHintD;
		private System.Windows.Forms.RadioButton rdoPrintReprintHintE;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.ComboBox cmbPrintDensity;
		private System.Windows.Forms.GroupBox gpbSelectSmallLabel;
		private System.Windows.Forms.RadioButton rdoSmallLabelDisable;
		private System.Windows.Forms.RadioButton rdoSmallLabelEnable;
		private System.Windows.Forms.GroupBox gpbReprint;
		private System.Windows.Forms.RadioButton rdoReprintDisable;
		private System.Windows.Forms.RadioButton rdoReprintEnable;
		private System.Windows.Forms.GroupBox groupBox8;
		private System.Windows.Forms.GroupBox gpbEthernet;
		private System.Windows.Forms.ComboBox cmbDHCP;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.TextBox txtSubnet4;
		private System.Windows.Forms.TextBox txtGateway4;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.TextBox txtGateway3;
		private System.Windows.Forms.TextBox txtGateway2;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.TextBox txtSubnet3;
		private System.Windows.Forms.TextBox txtSubnet2;
		private System.Windows.Forms.TextBox txtIP4;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.TextBox txtIP1;
		private System.Windows.Forms.TextBox txtIP3;
		private System.Windows.Forms.TextBox txtIP2;
		private System.Windows.Forms.TextBox txtSubnet1;
		private System.Windows.Forms.TextBox txtGateway1;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.Label labPort;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.TextBox txtMinLabelLength;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.Label lblPrintSpeed;
		private System.Windows.Forms.ComboBox cmbPrintSpeed;
		private System.Windows.Forms.Label lblHeatAdjust;
		private System.Windows.Forms.ComboBox cmbHeatAdjust;
		/// <summary>
		/// Supplied by SetPrinter. Every port, version, code-table and read or write call in this
		/// form goes through it.
		/// </summary>
		private BasePrinter printer;

		/// <summary>
		/// Set by the caller before the form is shown. It picks the read request and, on the first
		/// write click, the write prefix. Later write clicks replace it with the printer's answer.
		/// </summary>
		public int WhichProtocol = 0;
		public bool IsFactory = false;
		public bool IsCustomer = true;

		/// <summary>
		/// Counts write clicks. From the second click on, btnWrite_Click asks the printer for the
		/// protocol again.
		/// </summary>
		private int intSettingCount = 0;
		/// <summary>
		/// Firmware version from CheckVersionTSC, or 0 when it was never queried. It decides which
		/// fields SplitSetting shows and which ReplacePrintSetting writes.
		/// </summary>
		private int iVersionValue;
		private int iPreventGluePaperVer;
		private int iLengthLockedVer;
		private int iCurPosi;

		/// <summary>
		/// Holds the block as read and is also the block written back, so any byte this form does
		/// not edit is sent back exactly as the printer reported it.
		/// </summary>
		private byte[] dataReceived = new byte[256];

		static byte[] writeByte = new byte[5];
		/// <summary>
		/// Empty until SetPrinter runs. A comma is appended before it is looked up in the
		/// GlobalConst model lists, so the entry must match the whole name and its comma.
		/// </summary>
		private string PrinterName = "";

		/// <summary>
		/// A float, so every millimetre-to-dot product in ReplacePrintSetting is a float until it
		/// is cast to byte or int.
		/// </summary>
		private float DotPerMM;	// 每毫米点数
		#endregion

		#region Initializer
		/// <summary>
		/// Builds the controls only. The printer comes later through SetPrinter.
		/// </summary>
		public FormSetting_118_Seagull()
		{
			InitializeComponent();
		}
		#endregion

		/// <summary>
		/// Must run before the form is shown: FormSetting_Load, InitControls and ReadSettings use
		/// printer and PrinterName without a null check. When the Ethernet group is disabled, its
		/// text boxes still hold the bytes as read, so ReplacePrintSetting parses them and writes
		/// them back unchanged.
		/// </summary>
		public void SetPrinter(BasePrinter print)
		{
			printer = print;
			PrinterName = printer.ModelName;

			// Models listed in LPG4_NoEthernet cannot edit the network bytes; those bytes are
			// written back as read.
			gpbEthernet.Enabled = !GlobalConst.LPG4_NoEthernet.Contains(PrinterName + ",");
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSetting_118_Seagull));
			this.rdoPrintDes2 = new System.Windows.Forms.RadioButton();
			this.rdoPrintType2 = new System.Windows.Forms.RadioButton();
			this.rdoPrintDes1 = new System.Windows.Forms.RadioButton();
			this.rdoPrintType1 = new System.Windows.Forms.RadioButton();
			this.grpAutoFeedLabel = new System.Windows.Forms.GroupBox();
			this.rdoAutoFeedLabelDisable = new System.Windows.Forms.RadioButton();
			this.rdoAutoFeedLabelEnable = new System.Windows.Forms.RadioButton();
			this.rdoPrintDes3 = new System.Windows.Forms.RadioButton();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.rdoPrintDes5 = new System.Windows.Forms.RadioButton();
			this.rdoPrintDes4 = new System.Windows.Forms.RadioButton();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.btnWrite = new System.Windows.Forms.Button();
			this.lblLabelLength1 = new System.Windows.Forms.Label();
			this.txtLabelLength = new System.Windows.Forms.TextBox();
			this.groupBox7 = new System.Windows.Forms.GroupBox();
			this.groupBox8 = new System.Windows.Forms.GroupBox();
			this.rdoPrintReprintHintD = new System.Windows.Forms.RadioButton();
			this.rdoPrintReprintHintE = new System.Windows.Forms.RadioButton();
			this.gpbEthernet = new System.Windows.Forms.GroupBox();
			this.cmbDHCP = new System.Windows.Forms.ComboBox();
			this.label7 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.txtSubnet4 = new System.Windows.Forms.TextBox();
			this.txtGateway4 = new System.Windows.Forms.TextBox();
			this.label13 = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.txtGateway3 = new System.Windows.Forms.TextBox();
			this.txtGateway2 = new System.Windows.Forms.TextBox();
			this.label12 = new System.Windows.Forms.Label();
			this.label16 = new System.Windows.Forms.Label();
			this.label17 = new System.Windows.Forms.Label();
			this.txtSubnet3 = new System.Windows.Forms.TextBox();
			this.txtSubnet2 = new System.Windows.Forms.TextBox();
			this.txtIP4 = new System.Windows.Forms.TextBox();
			this.label19 = new System.Windows.Forms.Label();
			this.txtIP1 = new System.Windows.Forms.TextBox();
			this.txtIP3 = new System.Windows.Forms.TextBox();
			this.txtIP2 = new System.Windows.Forms.TextBox();
			this.txtSubnet1 = new System.Windows.Forms.TextBox();
			this.txtGateway1 = new System.Windows.Forms.TextBox();
			this.label20 = new System.Windows.Forms.Label();
			this.label21 = new System.Windows.Forms.Label();
			this.label22 = new System.Windows.Forms.Label();
			this.labPort = new System.Windows.Forms.Label();
			this.gpbSelectSmallLabel = new System.Windows.Forms.GroupBox();
			this.rdoSmallLabelDisable = new System.Windows.Forms.RadioButton();
			this.rdoSmallLabelEnable = new System.Windows.Forms.RadioButton();
			this.btnClose = new System.Windows.Forms.Button();
			this.gpbOther = new System.Windows.Forms.GroupBox();
			this.lblPrintSpeed = new System.Windows.Forms.Label();
			this.label23 = new System.Windows.Forms.Label();
			this.txtMinLabelLength = new System.Windows.Forms.TextBox();
			this.cmbPrintSpeed = new System.Windows.Forms.ComboBox();
			this.lblHeatAdjust = new System.Windows.Forms.Label();
			this.label24 = new System.Windows.Forms.Label();
			this.cmbHeatAdjust = new System.Windows.Forms.ComboBox();
			this.label5 = new System.Windows.Forms.Label();
			this.txtPreventGluePaper = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.lblJudgePaperMode = new System.Windows.Forms.Label();
			this.lblLabelLength = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.cmbPaperType = new System.Windows.Forms.ComboBox();
			this.txtMaxMarkLength = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.gpbReprint = new System.Windows.Forms.GroupBox();
			this.rdoReprintDisable = new System.Windows.Forms.RadioButton();
			this.rdoReprintEnable = new System.Windows.Forms.RadioButton();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.label8 = new System.Windows.Forms.Label();
			this.cmbPrintDensity = new System.Windows.Forms.ComboBox();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.cmbCodepage = new System.Windows.Forms.ComboBox();
			this.label2 = new System.Windows.Forms.Label();
			this.cmbInternatCharSet = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.label18 = new System.Windows.Forms.Label();
			this.cmbStopBits = new System.Windows.Forms.ComboBox();
			this.cmbParity = new System.Windows.Forms.ComboBox();
			this.label15 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.cmbBaudRate = new System.Windows.Forms.ComboBox();
			this.grpAutoFeedLabel.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.groupBox7.SuspendLayout();
			this.groupBox8.SuspendLayout();
			this.gpbEthernet.SuspendLayout();
			this.gpbSelectSmallLabel.SuspendLayout();
			this.gpbOther.SuspendLayout();
			this.gpbReprint.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.groupBox5.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.SuspendLayout();
			// 
			// rdoPrintDes2
			// 
			resources.ApplyResources(this.rdoPrintDes2, "rdoPrintDes2");
			this.rdoPrintDes2.Checked = true;
			this.rdoPrintDes2.ImageKey = PrinterConfigure.ResourceMine.String1;
			this.rdoPrintDes2.Name = "rdoPrintDes2";
			this.rdoPrintDes2.TabStop = true;
			this.rdoPrintDes2.UseVisualStyleBackColor = true;
			// 
			// rdoPrintType2
			// 
			resources.ApplyResources(this.rdoPrintType2, "rdoPrintType2");
			this.rdoPrintType2.ImageKey = PrinterConfigure.ResourceMine.String1;
			this.rdoPrintType2.Name = "rdoPrintType2";
			this.rdoPrintType2.UseVisualStyleBackColor = true;
			// 
			// rdoPrintDes1
			// 
			resources.ApplyResources(this.rdoPrintDes1, "rdoPrintDes1");
			this.rdoPrintDes1.ImageKey = PrinterConfigure.ResourceMine.String1;
			this.rdoPrintDes1.Name = "rdoPrintDes1";
			this.rdoPrintDes1.UseVisualStyleBackColor = true;
			// 
			// rdoPrintType1
			// 
			resources.ApplyResources(this.rdoPrintType1, "rdoPrintType1");
			this.rdoPrintType1.Checked = true;
			this.rdoPrintType1.ImageKey = PrinterConfigure.ResourceMine.String1;
			this.rdoPrintType1.Name = "rdoPrintType1";
			this.rdoPrintType1.TabStop = true;
			this.rdoPrintType1.UseVisualStyleBackColor = true;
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
			this.rdoAutoFeedLabelDisable.ImageKey = PrinterConfigure.ResourceMine.String1;
			this.rdoAutoFeedLabelDisable.Name = "rdoAutoFeedLabelDisable";
			this.rdoAutoFeedLabelDisable.UseVisualStyleBackColor = true;
			// 
			// rdoAutoFeedLabelEnable
			// 
			resources.ApplyResources(this.rdoAutoFeedLabelEnable, "rdoAutoFeedLabelEnable");
			this.rdoAutoFeedLabelEnable.Checked = true;
			this.rdoAutoFeedLabelEnable.ImageKey = PrinterConfigure.ResourceMine.String1;
			this.rdoAutoFeedLabelEnable.Name = "rdoAutoFeedLabelEnable";
			this.rdoAutoFeedLabelEnable.TabStop = true;
			this.rdoAutoFeedLabelEnable.UseVisualStyleBackColor = true;
			// 
			// rdoPrintDes3
			// 
			resources.ApplyResources(this.rdoPrintDes3, "rdoPrintDes3");
			this.rdoPrintDes3.ImageKey = PrinterConfigure.ResourceMine.String1;
			this.rdoPrintDes3.Name = "rdoPrintDes3";
			this.rdoPrintDes3.UseVisualStyleBackColor = true;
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
			this.rdoPrintDes5.ImageKey = PrinterConfigure.ResourceMine.String1;
			this.rdoPrintDes5.Name = "rdoPrintDes5";
			this.rdoPrintDes5.UseVisualStyleBackColor = true;
			// 
			// rdoPrintDes4
			// 
			resources.ApplyResources(this.rdoPrintDes4, "rdoPrintDes4");
			this.rdoPrintDes4.ImageKey = PrinterConfigure.ResourceMine.String1;
			this.rdoPrintDes4.Name = "rdoPrintDes4";
			this.rdoPrintDes4.UseVisualStyleBackColor = true;
			// 
			// groupBox1
			// 
			resources.ApplyResources(this.groupBox1, "groupBox1");
			this.groupBox1.Controls.Add(this.rdoPrintType2);
			this.groupBox1.Controls.Add(this.rdoPrintType1);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.TabStop = false;
			// 
			// btnWrite
			// 
			resources.ApplyResources(this.btnWrite, "btnWrite");
			this.btnWrite.ImageKey = PrinterConfigure.ResourceMine.String1;
			this.btnWrite.Name = "btnWrite";
			this.btnWrite.UseVisualStyleBackColor = true;
			this.btnWrite.Click += new System.EventHandler(this.btnWrite_Click);
			// 
			// lblLabelLength1
			// 
			resources.ApplyResources(this.lblLabelLength1, "lblLabelLength1");
			this.lblLabelLength1.ImageKey = PrinterConfigure.ResourceMine.String1;
			this.lblLabelLength1.Name = "lblLabelLength1";
			// 
			// txtLabelLength
			// 
			resources.ApplyResources(this.txtLabelLength, "txtLabelLength");
			this.txtLabelLength.Name = "txtLabelLength";
			this.txtLabelLength.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber);
			this.txtLabelLength.Leave += new System.EventHandler(this.CheckValue);
			// 
			// groupBox7
			// 
			resources.ApplyResources(this.groupBox7, "groupBox7");
			this.groupBox7.Controls.Add(this.groupBox2);
			this.groupBox7.Controls.Add(this.groupBox8);
			this.groupBox7.Controls.Add(this.gpbEthernet);
			this.groupBox7.Controls.Add(this.gpbSelectSmallLabel);
			this.groupBox7.Controls.Add(this.btnWrite);
			this.groupBox7.Controls.Add(this.groupBox1);
			this.groupBox7.Controls.Add(this.btnClose);
			this.groupBox7.Controls.Add(this.gpbOther);
			this.groupBox7.Controls.Add(this.gpbReprint);
			this.groupBox7.Controls.Add(this.groupBox4);
			this.groupBox7.Controls.Add(this.groupBox5);
			this.groupBox7.Controls.Add(this.grpAutoFeedLabel);
			this.groupBox7.Controls.Add(this.groupBox3);
			this.groupBox7.Name = "groupBox7";
			this.groupBox7.TabStop = false;
			// 
			// groupBox8
			// 
			resources.ApplyResources(this.groupBox8, "groupBox8");
			this.groupBox8.Controls.Add(this.rdoPrintReprintHintD);
			this.groupBox8.Controls.Add(this.rdoPrintReprintHintE);
			this.groupBox8.Name = "groupBox8";
			this.groupBox8.TabStop = false;
			// 
			// rdoPrintReprintHintD
			// 
			resources.ApplyResources(this.rdoPrintReprintHintD, "rdoPrintReprintHintD");
			this.rdoPrintReprintHintD.ImageKey = PrinterConfigure.ResourceMine.String1;
			this.rdoPrintReprintHintD.Name = "rdoPrintReprintHintD";
			this.rdoPrintReprintHintD.UseVisualStyleBackColor = true;
			// 
			// rdoPrintReprintHintE
			// 
			resources.ApplyResources(this.rdoPrintReprintHintE, "rdoPrintReprintHintE");
			this.rdoPrintReprintHintE.Checked = true;
			this.rdoPrintReprintHintE.ImageKey = PrinterConfigure.ResourceMine.String1;
			this.rdoPrintReprintHintE.Name = "rdoPrintReprintHintE";
			this.rdoPrintReprintHintE.TabStop = true;
			this.rdoPrintReprintHintE.UseVisualStyleBackColor = true;
			// 
			// gpbEthernet
			// 
			resources.ApplyResources(this.gpbEthernet, "gpbEthernet");
			this.gpbEthernet.Controls.Add(this.cmbDHCP);
			this.gpbEthernet.Controls.Add(this.label7);
			this.gpbEthernet.Controls.Add(this.label9);
			this.gpbEthernet.Controls.Add(this.txtSubnet4);
			this.gpbEthernet.Controls.Add(this.txtGateway4);
			this.gpbEthernet.Controls.Add(this.label13);
			this.gpbEthernet.Controls.Add(this.label14);
			this.gpbEthernet.Controls.Add(this.label10);
			this.gpbEthernet.Controls.Add(this.txtGateway3);
			this.gpbEthernet.Controls.Add(this.txtGateway2);
			this.gpbEthernet.Controls.Add(this.label12);
			this.gpbEthernet.Controls.Add(this.label16);
			this.gpbEthernet.Controls.Add(this.label17);
			this.gpbEthernet.Controls.Add(this.txtSubnet3);
			this.gpbEthernet.Controls.Add(this.txtSubnet2);
			this.gpbEthernet.Controls.Add(this.txtIP4);
			this.gpbEthernet.Controls.Add(this.label19);
			this.gpbEthernet.Controls.Add(this.txtIP1);
			this.gpbEthernet.Controls.Add(this.txtIP3);
			this.gpbEthernet.Controls.Add(this.txtIP2);
			this.gpbEthernet.Controls.Add(this.txtSubnet1);
			this.gpbEthernet.Controls.Add(this.txtGateway1);
			this.gpbEthernet.Controls.Add(this.label20);
			this.gpbEthernet.Controls.Add(this.label21);
			this.gpbEthernet.Controls.Add(this.label22);
			this.gpbEthernet.Controls.Add(this.labPort);
			this.gpbEthernet.Name = "gpbEthernet";
			this.gpbEthernet.TabStop = false;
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
			// label7
			// 
			resources.ApplyResources(this.label7, "label7");
			this.label7.ImageKey = PrinterConfigure.ResourceMine.String1;
			this.label7.Name = "label7";
			// 
			// label9
			// 
			resources.ApplyResources(this.label9, "label9");
			this.label9.ImageKey = PrinterConfigure.ResourceMine.String1;
			this.label9.Name = "label9";
			// 
			// txtSubnet4
			// 
			resources.ApplyResources(this.txtSubnet4, "txtSubnet4");
			this.txtSubnet4.Name = "txtSubnet4";
			// 
			// txtGateway4
			// 
			resources.ApplyResources(this.txtGateway4, "txtGateway4");
			this.txtGateway4.Name = "txtGateway4";
			// 
			// label13
			// 
			resources.ApplyResources(this.label13, "label13");
			this.label13.ImageKey = PrinterConfigure.ResourceMine.String1;
			this.label13.Name = "label13";
			// 
			// label14
			// 
			resources.ApplyResources(this.label14, "label14");
			this.label14.ImageKey = PrinterConfigure.ResourceMine.String1;
			this.label14.Name = "label14";
			// 
			// label10
			// 
			resources.ApplyResources(this.label10, "label10");
			this.label10.ImageKey = PrinterConfigure.ResourceMine.String1;
			this.label10.Name = "label10";
			// 
			// txtGateway3
			// 
			resources.ApplyResources(this.txtGateway3, "txtGateway3");
			this.txtGateway3.Name = "txtGateway3";
			// 
			// txtGateway2
			// 
			resources.ApplyResources(this.txtGateway2, "txtGateway2");
			this.txtGateway2.Name = "txtGateway2";
			// 
			// label12
			// 
			resources.ApplyResources(this.label12, "label12");
			this.label12.ImageKey = PrinterConfigure.ResourceMine.String1;
			this.label12.Name = "label12";
			// 
			// label16
			// 
			resources.ApplyResources(this.label16, "label16");
			this.label16.ImageKey = PrinterConfigure.ResourceMine.String1;
			this.label16.Name = "label16";
			// 
			// label17
			// 
			resources.ApplyResources(this.label17, "label17");
			this.label17.ImageKey = PrinterConfigure.ResourceMine.String1;
			this.label17.Name = "label17";
			// 
			// txtSubnet3
			// 
			resources.ApplyResources(this.txtSubnet3, "txtSubnet3");
			this.txtSubnet3.Name = "txtSubnet3";
			// 
			// txtSubnet2
			// 
			resources.ApplyResources(this.txtSubnet2, "txtSubnet2");
			this.txtSubnet2.Name = "txtSubnet2";
			// 
			// txtIP4
			// 
			resources.ApplyResources(this.txtIP4, "txtIP4");
			this.txtIP4.Name = "txtIP4";
			// 
			// label19
			// 
			resources.ApplyResources(this.label19, "label19");
			this.label19.ImageKey = PrinterConfigure.ResourceMine.String1;
			this.label19.Name = "label19";
			// 
			// txtIP1
			// 
			resources.ApplyResources(this.txtIP1, "txtIP1");
			this.txtIP1.Name = "txtIP1";
			// 
			// txtIP3
			// 
			resources.ApplyResources(this.txtIP3, "txtIP3");
			this.txtIP3.Name = "txtIP3";
			// 
			// txtIP2
			// 
			resources.ApplyResources(this.txtIP2, "txtIP2");
			this.txtIP2.Name = "txtIP2";
			// 
			// txtSubnet1
			// 
			resources.ApplyResources(this.txtSubnet1, "txtSubnet1");
			this.txtSubnet1.Name = "txtSubnet1";
			// 
			// txtGateway1
			// 
			resources.ApplyResources(this.txtGateway1, "txtGateway1");
			this.txtGateway1.Name = "txtGateway1";
			// 
			// label20
			// 
			resources.ApplyResources(this.label20, "label20");
			this.label20.ImageKey = PrinterConfigure.ResourceMine.String1;
			this.label20.Name = "label20";
			// 
			// label21
			// 
			resources.ApplyResources(this.label21, "label21");
			this.label21.ImageKey = PrinterConfigure.ResourceMine.String1;
			this.label21.Name = "label21";
			// 
			// label22
			// 
			resources.ApplyResources(this.label22, "label22");
			this.label22.ImageKey = PrinterConfigure.ResourceMine.String1;
			this.label22.Name = "label22";
			// 
			// labPort
			// 
			resources.ApplyResources(this.labPort, "labPort");
			this.labPort.ImageKey = PrinterConfigure.ResourceMine.String1;
			this.labPort.Name = "labPort";
			// 
			// gpbSelectSmallLabel
			// 
			resources.ApplyResources(this.gpbSelectSmallLabel, "gpbSelectSmallLabel");
			this.gpbSelectSmallLabel.Controls.Add(this.rdoSmallLabelDisable);
			this.gpbSelectSmallLabel.Controls.Add(this.rdoSmallLabelEnable);
			this.gpbSelectSmallLabel.Name = "gpbSelectSmallLabel";
			this.gpbSelectSmallLabel.TabStop = false;
			// 
			// rdoSmallLabelDisable
			// 
			resources.ApplyResources(this.rdoSmallLabelDisable, "rdoSmallLabelDisable");
			this.rdoSmallLabelDisable.Checked = true;
			this.rdoSmallLabelDisable.ImageKey = PrinterConfigure.ResourceMine.String1;
			this.rdoSmallLabelDisable.Name = "rdoSmallLabelDisable";
			this.rdoSmallLabelDisable.TabStop = true;
			this.rdoSmallLabelDisable.UseVisualStyleBackColor = true;
			this.rdoSmallLabelDisable.CheckedChanged += new System.EventHandler(this.EnableRePrint);
			// 
			// rdoSmallLabelEnable
			// 
			resources.ApplyResources(this.rdoSmallLabelEnable, "rdoSmallLabelEnable");
			this.rdoSmallLabelEnable.ImageKey = PrinterConfigure.ResourceMine.String1;
			this.rdoSmallLabelEnable.Name = "rdoSmallLabelEnable";
			this.rdoSmallLabelEnable.UseVisualStyleBackColor = true;
			this.rdoSmallLabelEnable.CheckedChanged += new System.EventHandler(this.EnableRePrint);
			// 
			// btnClose
			// 
			resources.ApplyResources(this.btnClose, "btnClose");
			this.btnClose.ImageKey = PrinterConfigure.ResourceMine.String1;
			this.btnClose.Name = "btnClose";
			this.btnClose.UseVisualStyleBackColor = true;
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// gpbOther
			// 
			resources.ApplyResources(this.gpbOther, "gpbOther");
			this.gpbOther.Controls.Add(this.lblPrintSpeed);
			this.gpbOther.Controls.Add(this.label23);
			this.gpbOther.Controls.Add(this.txtMinLabelLength);
			this.gpbOther.Controls.Add(this.cmbPrintSpeed);
			this.gpbOther.Controls.Add(this.lblHeatAdjust);
			this.gpbOther.Controls.Add(this.label24);
			this.gpbOther.Controls.Add(this.cmbHeatAdjust);
			this.gpbOther.Controls.Add(this.label5);
			this.gpbOther.Controls.Add(this.txtPreventGluePaper);
			this.gpbOther.Controls.Add(this.label6);
			this.gpbOther.Controls.Add(this.lblJudgePaperMode);
			this.gpbOther.Controls.Add(this.lblLabelLength);
			this.gpbOther.Controls.Add(this.txtLabelLength);
			this.gpbOther.Controls.Add(this.lblLabelLength1);
			this.gpbOther.Controls.Add(this.label3);
			this.gpbOther.Controls.Add(this.cmbPaperType);
			this.gpbOther.Controls.Add(this.txtMaxMarkLength);
			this.gpbOther.Controls.Add(this.label4);
			this.gpbOther.Name = "gpbOther";
			this.gpbOther.TabStop = false;
			// 
			// lblPrintSpeed
			// 
			resources.ApplyResources(this.lblPrintSpeed, "lblPrintSpeed");
			this.lblPrintSpeed.ImageKey = PrinterConfigure.ResourceMine.String1;
			this.lblPrintSpeed.Name = "lblPrintSpeed";
			// 
			// label23
			// 
			resources.ApplyResources(this.label23, "label23");
			this.label23.ImageKey = PrinterConfigure.ResourceMine.String1;
			this.label23.Name = "label23";
			// 
			// txtMinLabelLength
			// 
			resources.ApplyResources(this.txtMinLabelLength, "txtMinLabelLength");
			this.txtMinLabelLength.Name = "txtMinLabelLength";
			this.txtMinLabelLength.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber);
			this.txtMinLabelLength.Leave += new System.EventHandler(this.CheckValue);
			// 
			// cmbPrintSpeed
			// 
			resources.ApplyResources(this.cmbPrintSpeed, "cmbPrintSpeed");
			this.cmbPrintSpeed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbPrintSpeed.FormattingEnabled = true;
			this.cmbPrintSpeed.Items.AddRange(new object[] {
            resources.GetString("cmbPrintSpeed.Items"),
            resources.GetString("cmbPrintSpeed.Items1"),
            resources.GetString("cmbPrintSpeed.Items2"),
            resources.GetString("cmbPrintSpeed.Items3")});
			this.cmbPrintSpeed.Name = "cmbPrintSpeed";
			// 
			// lblHeatAdjust
			// 
			resources.ApplyResources(this.lblHeatAdjust, "lblHeatAdjust");
			this.lblHeatAdjust.ImageKey = PrinterConfigure.ResourceMine.String1;
			this.lblHeatAdjust.Name = "lblHeatAdjust";
			// 
			// label24
			// 
			resources.ApplyResources(this.label24, "label24");
			this.label24.ImageKey = PrinterConfigure.ResourceMine.String1;
			this.label24.Name = "label24";
			// 
			// cmbHeatAdjust
			// 
			resources.ApplyResources(this.cmbHeatAdjust, "cmbHeatAdjust");
			this.cmbHeatAdjust.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbHeatAdjust.FormattingEnabled = true;
			this.cmbHeatAdjust.Items.AddRange(new object[] {
            resources.GetString("cmbHeatAdjust.Items"),
            resources.GetString("cmbHeatAdjust.Items1"),
            resources.GetString("cmbHeatAdjust.Items2"),
            resources.GetString("cmbHeatAdjust.Items3"),
            resources.GetString("cmbHeatAdjust.Items4"),
            resources.GetString("cmbHeatAdjust.Items5"),
            resources.GetString("cmbHeatAdjust.Items6"),
            resources.GetString("cmbHeatAdjust.Items7"),
            resources.GetString("cmbHeatAdjust.Items8"),
            resources.GetString("cmbHeatAdjust.Items9"),
            resources.GetString("cmbHeatAdjust.Items10"),
            resources.GetString("cmbHeatAdjust.Items11"),
            resources.GetString("cmbHeatAdjust.Items12"),
            resources.GetString("cmbHeatAdjust.Items13"),
            resources.GetString("cmbHeatAdjust.Items14"),
            resources.GetString("cmbHeatAdjust.Items15"),
            resources.GetString("cmbHeatAdjust.Items16"),
            resources.GetString("cmbHeatAdjust.Items17"),
            resources.GetString("cmbHeatAdjust.Items18"),
            resources.GetString("cmbHeatAdjust.Items19"),
            resources.GetString("cmbHeatAdjust.Items20")});
			this.cmbHeatAdjust.Name = "cmbHeatAdjust";
			// 
			// label5
			// 
			resources.ApplyResources(this.label5, "label5");
			this.label5.ImageKey = PrinterConfigure.ResourceMine.String1;
			this.label5.Name = "label5";
			// 
			// txtPreventGluePaper
			// 
			resources.ApplyResources(this.txtPreventGluePaper, "txtPreventGluePaper");
			this.txtPreventGluePaper.Name = "txtPreventGluePaper";
			this.txtPreventGluePaper.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber);
			this.txtPreventGluePaper.Leave += new System.EventHandler(this.CheckValue);
			// 
			// label6
			// 
			resources.ApplyResources(this.label6, "label6");
			this.label6.ImageKey = PrinterConfigure.ResourceMine.String1;
			this.label6.Name = "label6";
			// 
			// lblJudgePaperMode
			// 
			resources.ApplyResources(this.lblJudgePaperMode, "lblJudgePaperMode");
			this.lblJudgePaperMode.ImageKey = PrinterConfigure.ResourceMine.String1;
			this.lblJudgePaperMode.Name = "lblJudgePaperMode";
			// 
			// lblLabelLength
			// 
			resources.ApplyResources(this.lblLabelLength, "lblLabelLength");
			this.lblLabelLength.ImageKey = PrinterConfigure.ResourceMine.String1;
			this.lblLabelLength.Name = "lblLabelLength";
			// 
			// label3
			// 
			resources.ApplyResources(this.label3, "label3");
			this.label3.ImageKey = PrinterConfigure.ResourceMine.String1;
			this.label3.Name = "label3";
			// 
			// cmbPaperType
			// 
			resources.ApplyResources(this.cmbPaperType, "cmbPaperType");
			this.cmbPaperType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbPaperType.FormattingEnabled = true;
			this.cmbPaperType.Items.AddRange(new object[] {
            resources.GetString("cmbPaperType.Items"),
            resources.GetString("cmbPaperType.Items1"),
            resources.GetString("cmbPaperType.Items2")});
			this.cmbPaperType.Name = "cmbPaperType";
			// 
			// txtMaxMarkLength
			// 
			resources.ApplyResources(this.txtMaxMarkLength, "txtMaxMarkLength");
			this.txtMaxMarkLength.Name = "txtMaxMarkLength";
			this.txtMaxMarkLength.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber);
			this.txtMaxMarkLength.Leave += new System.EventHandler(this.CheckValue);
			// 
			// label4
			// 
			resources.ApplyResources(this.label4, "label4");
			this.label4.ImageKey = PrinterConfigure.ResourceMine.String1;
			this.label4.Name = "label4";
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
			this.rdoReprintDisable.ImageKey = PrinterConfigure.ResourceMine.String1;
			this.rdoReprintDisable.Name = "rdoReprintDisable";
			this.rdoReprintDisable.UseVisualStyleBackColor = true;
			this.rdoReprintDisable.CheckedChanged += new System.EventHandler(this.EnableRePrint);
			// 
			// rdoReprintEnable
			// 
			resources.ApplyResources(this.rdoReprintEnable, "rdoReprintEnable");
			this.rdoReprintEnable.Checked = true;
			this.rdoReprintEnable.ImageKey = PrinterConfigure.ResourceMine.String1;
			this.rdoReprintEnable.Name = "rdoReprintEnable";
			this.rdoReprintEnable.TabStop = true;
			this.rdoReprintEnable.UseVisualStyleBackColor = true;
			this.rdoReprintEnable.CheckedChanged += new System.EventHandler(this.EnableRePrint);
			// 
			// groupBox4
			// 
			resources.ApplyResources(this.groupBox4, "groupBox4");
			this.groupBox4.Controls.Add(this.label8);
			this.groupBox4.Controls.Add(this.cmbPrintDensity);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.TabStop = false;
			// 
			// label8
			// 
			resources.ApplyResources(this.label8, "label8");
			this.label8.ImageKey = PrinterConfigure.ResourceMine.String1;
			this.label8.Name = "label8";
			// 
			// cmbPrintDensity
			// 
			resources.ApplyResources(this.cmbPrintDensity, "cmbPrintDensity");
			this.cmbPrintDensity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbPrintDensity.FormattingEnabled = true;
			this.cmbPrintDensity.Items.AddRange(new object[] {
            resources.GetString("cmbPrintDensity.Items"),
            resources.GetString("cmbPrintDensity.Items1"),
            resources.GetString("cmbPrintDensity.Items2"),
            resources.GetString("cmbPrintDensity.Items3"),
            resources.GetString("cmbPrintDensity.Items4"),
            resources.GetString("cmbPrintDensity.Items5"),
            resources.GetString("cmbPrintDensity.Items6"),
            resources.GetString("cmbPrintDensity.Items7"),
            resources.GetString("cmbPrintDensity.Items8"),
            resources.GetString("cmbPrintDensity.Items9"),
            resources.GetString("cmbPrintDensity.Items10"),
            resources.GetString("cmbPrintDensity.Items11"),
            resources.GetString("cmbPrintDensity.Items12"),
            resources.GetString("cmbPrintDensity.Items13"),
            resources.GetString("cmbPrintDensity.Items14"),
            resources.GetString("cmbPrintDensity.Items15")});
			this.cmbPrintDensity.Name = "cmbPrintDensity";
			// 
			// groupBox5
			// 
			resources.ApplyResources(this.groupBox5, "groupBox5");
			this.groupBox5.Controls.Add(this.cmbCodepage);
			this.groupBox5.Controls.Add(this.label2);
			this.groupBox5.Controls.Add(this.cmbInternatCharSet);
			this.groupBox5.Controls.Add(this.label1);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.TabStop = false;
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
			// label2
			// 
			resources.ApplyResources(this.label2, "label2");
			this.label2.ImageKey = PrinterConfigure.ResourceMine.String1;
			this.label2.Name = "label2";
			// 
			// cmbInternatCharSet
			// 
			resources.ApplyResources(this.cmbInternatCharSet, "cmbInternatCharSet");
			this.cmbInternatCharSet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbInternatCharSet.FormattingEnabled = true;
			this.cmbInternatCharSet.Items.AddRange(new object[] {
            resources.GetString("cmbInternatCharSet.Items"),
            resources.GetString("cmbInternatCharSet.Items1"),
            resources.GetString("cmbInternatCharSet.Items2"),
            resources.GetString("cmbInternatCharSet.Items3"),
            resources.GetString("cmbInternatCharSet.Items4"),
            resources.GetString("cmbInternatCharSet.Items5"),
            resources.GetString("cmbInternatCharSet.Items6"),
            resources.GetString("cmbInternatCharSet.Items7"),
            resources.GetString("cmbInternatCharSet.Items8"),
            resources.GetString("cmbInternatCharSet.Items9"),
            resources.GetString("cmbInternatCharSet.Items10"),
            resources.GetString("cmbInternatCharSet.Items11"),
            resources.GetString("cmbInternatCharSet.Items12"),
            resources.GetString("cmbInternatCharSet.Items13"),
            resources.GetString("cmbInternatCharSet.Items14"),
            resources.GetString("cmbInternatCharSet.Items15")});
			this.cmbInternatCharSet.Name = "cmbInternatCharSet";
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.ImageKey = PrinterConfigure.ResourceMine.String1;
			this.label1.Name = "label1";
			// 
			// groupBox3
			// 
			resources.ApplyResources(this.groupBox3, "groupBox3");
			this.groupBox3.Controls.Add(this.label18);
			this.groupBox3.Controls.Add(this.cmbStopBits);
			this.groupBox3.Controls.Add(this.cmbParity);
			this.groupBox3.Controls.Add(this.label15);
			this.groupBox3.Controls.Add(this.label11);
			this.groupBox3.Controls.Add(this.cmbBaudRate);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.TabStop = false;
			// 
			// label18
			// 
			resources.ApplyResources(this.label18, "label18");
			this.label18.ImageKey = PrinterConfigure.ResourceMine.String1;
			this.label18.Name = "label18";
			// 
			// cmbStopBits
			// 
			resources.ApplyResources(this.cmbStopBits, "cmbStopBits");
			this.cmbStopBits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbStopBits.FormattingEnabled = true;
			this.cmbStopBits.Items.AddRange(new object[] {
            resources.GetString("cmbStopBits.Items"),
            resources.GetString("cmbStopBits.Items1")});
			this.cmbStopBits.Name = "cmbStopBits";
			// 
			// cmbParity
			// 
			resources.ApplyResources(this.cmbParity, "cmbParity");
			this.cmbParity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbParity.FormattingEnabled = true;
			this.cmbParity.Items.AddRange(new object[] {
            resources.GetString("cmbParity.Items"),
            resources.GetString("cmbParity.Items1"),
            resources.GetString("cmbParity.Items2")});
			this.cmbParity.Name = "cmbParity";
			// 
			// label15
			// 
			resources.ApplyResources(this.label15, "label15");
			this.label15.ImageKey = PrinterConfigure.ResourceMine.String1;
			this.label15.Name = "label15";
			// 
			// label11
			// 
			resources.ApplyResources(this.label11, "label11");
			this.label11.ImageKey = PrinterConfigure.ResourceMine.String1;
			this.label11.Name = "label11";
			// 
			// cmbBaudRate
			// 
			resources.ApplyResources(this.cmbBaudRate, "cmbBaudRate");
			this.cmbBaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbBaudRate.FormattingEnabled = true;
			this.cmbBaudRate.Items.AddRange(new object[] {
            resources.GetString("cmbBaudRate.Items"),
            resources.GetString("cmbBaudRate.Items1"),
            resources.GetString("cmbBaudRate.Items2"),
            resources.GetString("cmbBaudRate.Items3"),
            resources.GetString("cmbBaudRate.Items4")});
			this.cmbBaudRate.Name = "cmbBaudRate";
			// 
			// FormSetting_118_Seagull
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.groupBox7);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormSetting_118_Seagull";
			this.ShowIcon = false;
			this.Load += new System.EventHandler(this.FormSetting_Load);
			this.grpAutoFeedLabel.ResumeLayout(false);
			this.grpAutoFeedLabel.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox7.ResumeLayout(false);
			this.groupBox8.ResumeLayout(false);
			this.groupBox8.PerformLayout();
			this.gpbEthernet.ResumeLayout(false);
			this.gpbEthernet.PerformLayout();
			this.gpbSelectSmallLabel.ResumeLayout(false);
			this.gpbSelectSmallLabel.PerformLayout();
			this.gpbOther.ResumeLayout(false);
			this.gpbOther.PerformLayout();
			this.gpbReprint.ResumeLayout(false);
			this.gpbReprint.PerformLayout();
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			this.groupBox5.ResumeLayout(false);
			this.groupBox5.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		#region SettingPrinterSetting
		/// <summary>
		/// 退出
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnClose_Click(object sender, System.EventArgs e)
		{
			// Closes without writing, so the printer keeps its block as it was.
			this.Close();
		}

		/// <summary>
		/// When this form is loaded, then read this printer settings.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void FormSetting_Load(object sender, System.EventArgs e)
		{
			// These version thresholds must be set before InitControls and ReadSettings compare
			// against them.
			iPreventGluePaperVer = 102;			
			this.iLengthLockedVer = 123;

			// InitControls overwrites this when the port opens. If the port fails to open,
			// InitControls returns early and this value stays.
			groupBox1.Enabled = GlobalConst.HaveRibbon.Contains(PrinterName + ",");

			// Fills cmbPrintSpeed before ReadSettings, because SplitSetting checks byte 132
			// against this item count.
			printer.FillIPSToCombox(cmbPrintSpeed);
			// When the port cannot be opened, InitControls only shows a message. Load still calls
			// ReadSettings, which tries again and closes the form if it fails.
			InitControls();
			// Must be set before ReadSettings, because every millimetre and dot conversion divides
			// or multiplies by this value. It is 12 for models listed in DPI300 and 8 for all
			// others.
			DotPerMM = GlobalConst.DPI300.Contains(this.PrinterName + ",") ? 12 : 8;
			// 读取打印机数据
			ReadSettings();
		}

		/// <summary>
		/// 根据不同的固件特性做一些控件的特殊处理。
		/// </summary>
		private void InitControls()
		{
			// The port opened here is left open for ReadSettings, which closes it.
			if (!printer.IsPortOpen)
			{
				printer.TryOpenPort();
			}
			if (!printer.IsPortOpen)
			{
				MessageBox.Show(ResourceMine.connectFailure);
				return;
			}

			// The version is queried only for protocol 1. Otherwise iVersionValue keeps its
			// previous value, which is 0 on first load, and the lower-version branch applies.
			if (TSC_PROTOCOL == WhichProtocol)
			{
				// The result is compared with iPreventGluePaperVer (102) and iLengthLockedVer
				// (123).
				iVersionValue = printer.CheckVersionTSC();
			}

			// From version iPreventGluePaperVer on, density comes from the combo box and the
			// reprint-hint and glue fields are used. Below it, density uses the five radio
			// buttons.
			if (iVersionValue >= iPreventGluePaperVer)
			{
				this.label5.Enabled = true;
				this.label6.Enabled = true;
				this.txtPreventGluePaper.Enabled = true;
				this.groupBox8.Enabled = true;
				this.rdoPrintReprintHintE.Enabled = true;
				this.rdoPrintReprintHintD.Enabled = true;
				// On this branch groupBox4 keeps its designer state. Only the lower branch
				// disables it.
				this.groupBox2.Enabled = false;
			}
			else
			{
				this.label5.Enabled = false;
				this.label6.Enabled = false;
				this.txtPreventGluePaper.Enabled = false;
				this.groupBox8.Enabled = false;
				this.rdoPrintReprintHintE.Enabled = false;
				this.rdoPrintReprintHintD.Enabled = false;
				this.groupBox2.Enabled = true;
				this.groupBox4.Enabled = false;
			}

			// USB-only models cannot edit serial or character-set values.
			if (GlobalConst.LPG4_OnlyUSB.IndexOf(PrinterName + ",") != -1)
			{
				groupBox3.Enabled = false;
				groupBox5.Enabled = false;
			}

			// InitControls runs after the HaveRibbon check in FormSetting_Load, so this is the
			// value that stays.
			groupBox1.Enabled = GlobalConst.LPG4_NoHot.IndexOf(PrinterName + ",") == -1;

			// The two length fields can be edited only while the version is below iLengthLockedVer.
			txtMaxMarkLength.Enabled = (iVersionValue < iLengthLockedVer);
			txtLabelLength.Enabled = (iVersionValue < iLengthLockedVer);
		}

		/// <summary>
		/// 读取打印机的信息。
		/// </summary>
		private void ReadSettings()
		{
			// The byte count of the first read. It is used only to tell a short first read apart
			// and to place the second piece.
			int readLen = 0;
			if (!printer.IsPortOpen)
			{
				printer.TryOpenPort();
			}
			if (!printer.IsPortOpen)
			{
				MessageBox.Show(ResourceMine.connectFailure);
				// Unlike InitControls, a failed open here closes the form.
				this.Close();
				return;
			}

			// Read request for protocol 1. It shares its first four bytes with tscWriteCommand in
			// btnWrite_Click.
			byte[] tscReadCommand = new byte[6];
			tscReadCommand[0] = 0x5A;
			tscReadCommand[1] = 0x5A;
			tscReadCommand[2] = 0x5A;
			tscReadCommand[3] = 0x43;
			tscReadCommand[4] = 0x52;
			tscReadCommand[5] = 0x0A;

			// Read request for every other protocol value. It differs from escWriteCommand only in
			// the second byte.
			byte[] escReadCommand = new byte[2];
			escReadCommand[0] = 0x12;
			escReadCommand[1] = 0x62;

			if (TSC_PROTOCOL == WhichProtocol)
			{
				printer.WriteData(tscReadCommand, tscReadCommand.Length);// tscprinter 
			}
			else
			{
				printer.WriteData(escReadCommand, escReadCommand.Length);
			}

			Thread.Sleep(100);
			// Fills dataReceived from offset 0 with at most 256 bytes. The checks below look at
			// the buffer's contents, and readLen is used only by the two-part test.
			readLen = printer.ReadData(ref dataReceived, 0, 256, 5);
			Thread.Sleep(100);

			// A short first read whose last two bytes are still zero is taken as a block that
			// arrived in two pieces. The second read is appended at offset readLen, so together
			// the two reads must not exceed 256 bytes.
			if (dataReceived[254] == 0 && dataReceived[255] == 0 && (readLen != 256))
			{
				byte[] tempReceive = new byte[256];

				int secondReadLen = printer.ReadData(ref tempReceive, 0, 256, 5);
				for (int i = 0; i < secondReadLen; i++)
				{
					dataReceived[readLen + i] = tempReceive[i];
				}
			}

			// The checksum is the plain sum of bytes 0 to 253. For example, a sum of 1000 gives
			// byte 254 = 232 and byte 255 = 3.
			int CKSum = this.CreateCKSum();

			// A block whose first byte is not 120 is rejected before any field is shown, and the
			// form closes.
			if (dataReceived[0] != 120)
			{
				// The port is closed before the form closes, because SplitSetting and the final
				// ClosePort are skipped.
				MessageBox.Show(ResourceMine.ReadDataNotSucess);
				printer.ClosePort();
				this.Close();
				return;
			}
			// Both checksum bytes must match. A mismatch closes the form without filling any
			// controls.
			if ((dataReceived[254] != (byte)(CKSum % 256)) || (dataReceived[255] != (byte)(CKSum / 256)))
			{
				MessageBox.Show(ResourceMine.CheckCodeMismatched);
				printer.ClosePort();
				this.Close();
				return;
			}
			// Runs only after the lead byte and both checksum bytes have passed, so the controls
			// are never filled from a rejected block.
			this.SplitSetting();
			// The port is closed after every completed read, so the write handler reopens it on
			// its own.
			printer.ClosePort();
		}

		private void SplitSetting()
		{
			// Each byte mapped to a list index falls back to item 0 when it is not below the item
			// count. For example, a stored baud byte of 7 with five items is shown as the first
			// item, and a write then stores 0.
			if (dataReceived[4] < cmbBaudRate.Items.Count)
			{
				this.cmbBaudRate.SelectedIndex = dataReceived[4];
			}
			else
			{
				this.cmbBaudRate.SelectedIndex = 0;
			}
			if (dataReceived[105] < cmbParity.Items.Count)
			{
				this.cmbParity.SelectedIndex = dataReceived[105];
			}
			else
			{
				this.cmbParity.SelectedIndex = 0;
			}

			if (dataReceived[107] < cmbStopBits.Items.Count)
			{
				this.cmbStopBits.SelectedIndex = dataReceived[107];
			}
			else
			{
				this.cmbStopBits.SelectedIndex = 0;
			}
			if (dataReceived[56] < cmbInternatCharSet.Items.Count)
			{
				this.cmbInternatCharSet.SelectedIndex = dataReceived[56];
			}
			else
			{
				this.cmbInternatCharSet.SelectedIndex = 0;
			}

			// The printer translates the stored byte into display text here. ReplacePrintSetting
			// calls the same method with the arguments swapped to turn the text back into a byte.
			this.cmbCodepage.Text = printer.GetCodeTableIndex("", dataReceived[55].ToString());
			if (dataReceived[58] < cmbPaperType.Items.Count)
			{
				this.cmbPaperType.SelectedIndex = dataReceived[58];
			}
			else
			{
				this.cmbPaperType.SelectedIndex = 0;
			}
			// Any other value leaves the designer default rdoPrintType1 checked, so a later write
			// stores 0 in byte 76.
			if (dataReceived[76] == 0)
			{
				this.rdoPrintType1.Checked = true;
			}
			else if (dataReceived[76] == 1)
			{
				this.rdoPrintType2.Checked = true;
			}

			// Values above 1 disable the group. ReplacePrintSetting then leaves byte 83 as it was
			// read.
			if (dataReceived[83] > 1)
			{
				this.grpAutoFeedLabel.Enabled = false;
			}
			else
			{
				this.grpAutoFeedLabel.Enabled = true;
				if (dataReceived[83] == 0)
				{
					this.rdoAutoFeedLabelDisable.Checked = true;
				}
				else if (dataReceived[83] == 1)
				{
					this.rdoAutoFeedLabelEnable.Checked = true;
				}
			}


			// Lengths are stored as little-endian dot counts and shown in millimetres. For
			// example, bytes 70 = 144 and 71 = 1 give 400 dots; at 8 dots per mm that is 50 mm.
			// The integer cast truncates.
			this.txtLabelLength.Text = ((int)((dataReceived[71] * 256 + dataReceived[70]) / DotPerMM)).ToString();

			// Same conversion as the label length, taken from bytes 68 and 69.
			this.txtMaxMarkLength.Text = ((int)((dataReceived[69] * 256 + (dataReceived[68])) / DotPerMM)).ToString();

			// Below the threshold, bytes 100, 101, 113 and 114 are neither shown nor changed by
			// ReplacePrintSetting, so they go back as read.
			if (iVersionValue >= iPreventGluePaperVer)
			{
				if (dataReceived[100] == 0)
				{
					this.rdoReprintDisable.Checked = true;
				}
				else if (dataReceived[100] == 1)
				{
					this.rdoReprintEnable.Checked = true;
				}

				if(GlobalConst.HLP_SmallLabel.Contains(printer.ModelName + ","))
				{
					if (dataReceived[101] == 0)
					{
						this.rdoSmallLabelDisable.Checked = true;
					}
					else if (dataReceived[101] == 1)
					{
						this.rdoSmallLabelEnable.Checked = true;
					}
				}
				
				// This runs after bytes 100 and 101 are applied. The hint from the block therefore
				// replaces any Disable that EnableRePrint forced while those radio buttons
				// changed.
				if(dataReceived[113]==1)
				{
					this.rdoPrintReprintHintE.Checked = true;
				}
				else if(dataReceived[113]==0)
				{
					this.rdoPrintReprintHintD.Checked = true;
				}

				this.txtPreventGluePaper.Text = dataReceived[114].ToString();
				cmbPrintDensity.SelectedIndex = dataReceived[34];
			}
			else
			{
				// Values above 4 leave the designer default rdoPrintDes2 checked, so a later write
				// stores 1.
				if (dataReceived[34] == 0)
				{
					rdoPrintDes1.Checked = true;
				}
				else if (dataReceived[34] == 1)
				{
					rdoPrintDes2.Checked = true;
				}
				else if (dataReceived[34] == 2)
				{
					rdoPrintDes3.Checked = true;
				}
				else if (dataReceived[34] == 3)
				{
					rdoPrintDes4.Checked = true;
				}
				else if (dataReceived[34] == 4)
				{
					rdoPrintDes5.Checked = true;
				}
			}

			// A byte past the last item leaves the combo empty, which writes 255.
			if (dataReceived[84] < cmbDHCP.Items.Count)
			{
				cmbDHCP.SelectedIndex = dataReceived[84];
			}

			// Bytes 88 to 91, 92 to 95 and 96 to 99 hold the address, mask and gateway. The lowest
			// offset of each goes into the box numbered 1.
			txtIP4.Text = dataReceived[91].ToString();
			txtIP3.Text = dataReceived[90].ToString();
			txtIP2.Text = dataReceived[89].ToString();
			txtIP1.Text = dataReceived[88].ToString();

			txtSubnet4.Text = dataReceived[95].ToString();
			txtSubnet3.Text = dataReceived[94].ToString();
			txtSubnet2.Text = dataReceived[93].ToString();
			txtSubnet1.Text = dataReceived[92].ToString();

			txtGateway4.Text = dataReceived[99].ToString();
			txtGateway3.Text = dataReceived[98].ToString();
			txtGateway2.Text = dataReceived[97].ToString();
			txtGateway1.Text = dataReceived[96].ToString();

			#region 浓度
			// A zero byte 131 means byte 130 is shown as a plain value from 0 to 255.
			if (dataReceived[131] == 0)
			{
				cmbHeatAdjust.Text = dataReceived[130].ToString();
			}
			else
			{
				// Byte 131 acts as a sign flag and byte 130 holds the value's low byte. For
				// example, 130 = 254 with 131 nonzero is shown as -(255 - 254 + 1) = -2.
				cmbHeatAdjust.Text = (-(255 - dataReceived[130] + 1)).ToString();
			}
			#endregion

			#region 打印速度
			// The stored speed is offset by 2 from the list index. A stored 2 selects the first
			// item; out-of-range values fall back to index 0.
			if (dataReceived[132] < cmbPrintSpeed.Items.Count + 2)
			{
				cmbPrintSpeed.SelectedIndex = dataReceived[132] - 2;
			}
			else
			{
				cmbPrintSpeed.SelectedIndex = 0;
			}
			#endregion

			#region 标签最小长度
			// Same dot-to-millimetre conversion as the label length, taken from bytes 134 and 135.
			txtMinLabelLength.Text = ((int)((dataReceived[135] * 256 + dataReceived[134]) / DotPerMM)).ToString();
			#endregion
		}
		#endregion

		/// <summary>
		/// 将更改后的信息写入打印机。
		/// </summary>
		private void btnWrite_Click(object sender, System.EventArgs e)
		{
			// Stays false unless one of the two protocol branches below sends a frame.
			bool writeSuc = false;
			// The first click uses the WhichProtocol set by the caller; every later click asks the
			// printer again.
			intSettingCount = intSettingCount + 1;
			if (intSettingCount > 1)
			{
				WhichProtocol = printer.IsESCProtocol();
			}

			// Write prefixes. Each is copied to the front of writeFrame, with the block right
			// after it.
			byte[] escWriteCommand = new byte[2];
			escWriteCommand[0] = 0x12;
			escWriteCommand[1] = 0x63;

			byte[] tscWriteCommand = new byte[6];
			tscWriteCommand[0] = 0x5A;
			tscWriteCommand[1] = 0x5A;
			tscWriteCommand[2] = 0x5A;
			tscWriteCommand[3] = 0x43;
			tscWriteCommand[4] = 0x57;
			tscWriteCommand[5] = 0x20;

			// ReadSettings closed the port after reading, so it is normally reopened here.
			if (!printer.IsPortOpen)
			{
				printer.TryOpenPort();
			}

			if (!printer.IsPortOpen)
			{
				MessageBox.Show(ResourceMine.connectFailure);
				return;
			}

			// ReplacePrintSetting writes straight into dataReceived. If it throws partway through,
			// the bytes it already replaced stay changed, and a later click starts from that
			// buffer.
			try
			{
				// The edits must go into the block before the checksum is computed; otherwise
				// bytes 254 and 255 would describe the old contents.
				ReplacePrintSetting();

				// Same rule as on read: the sum of bytes 0 to 253, low byte at 254 and high byte
				// at 255.
				int CKSum = this.CreateCKSum();
				this.dataReceived[254] = ((byte)(CKSum % 256));
				this.dataReceived[255] = ((byte)(CKSum / 256));

				// The frame is the command prefix followed by the whole block: 2 + 256 bytes for
				// protocol 0, or 6 + 256 bytes for protocol 1. Any other protocol value writes
				// nothing and leaves writeSuc false.
				byte[] writeFrame = new byte[270];
				if (WhichProtocol == ESC_PROTOCOL)
				{
					writeFrame[0] = escWriteCommand[0];
					writeFrame[1] = escWriteCommand[1];
					for (int i = 0; i < dataReceived.Length; i++)
					{
						writeFrame[i + escWriteCommand.Length] = dataReceived[i];
					}
					
					writeSuc = printer.WriteData(writeFrame, dataReceived.Length + escWriteCommand.Length);
				}
				if (TSC_PROTOCOL == WhichProtocol)
				{
					writeFrame[0] = tscWriteCommand[0];
					writeFrame[1] = tscWriteCommand[1];
					writeFrame[2] = tscWriteCommand[2];
					writeFrame[3] = tscWriteCommand[3];
					writeFrame[4] = tscWriteCommand[4];
					writeFrame[5] = tscWriteCommand[5];
					for (int i = 0; i < dataReceived.Length; i++)
					{
						writeFrame[i + tscWriteCommand.Length] = dataReceived[i];
					}

					writeSuc = printer.WriteData(writeFrame, dataReceived.Length + tscWriteCommand.Length);
				}

				// On failure the form stays open with the edits in place. The finally block closes
				// the port, so a retry reopens it and, being a later click, asks the printer for
				// the protocol again.
				if (!writeSuc)
				{
					MessageBox.Show(ResourceMine.SettingsFailure);
				}
				else
				{
					MessageBox.Show(ResourceMine.SettingsSuccess);
					this.Close();
				}
			}
			// A field that holds no number, or a value too large for its byte, stops the write
			// before anything is sent.
			catch (FormatException)
			{
				// Both exceptions come from the Parse and Convert calls in ReplacePrintSetting.
				// Other exception types are not caught here, although finally still closes the
				// port.
				MessageBox.Show(ResourceMine.SettingsFailure);
			}
			catch (OverflowException)
			{
				MessageBox.Show(ResourceMine.SettingsFailure);
			}
			finally
			{
				if (printer.IsPortOpen)
				{
					printer.ClosePort();
				}
			}
		}

		/// <summary>
		/// Writes the controls into dataReceived at the same offsets SplitSetting reads. Every byte
		/// it does not touch keeps the value that was read, including the checksum bytes, which the
		/// caller recomputes afterwards.
		/// </summary>
		private void ReplacePrintSetting()
		{
			dataReceived[4] = (byte)cmbBaudRate.SelectedIndex;	// RS232参数中的波特率	
			dataReceived[107] = (byte)cmbStopBits.SelectedIndex;	// RS232参数中的终止位
			dataReceived[105] = (byte)cmbParity.SelectedIndex;	// RS232参数中的缺省的参数 

			// The charset and code-table bytes are looked up by the displayed text through the
			// printer, not taken from the list index.
			dataReceived[56] = (byte)printer.GetInternetLanguageIndex(cmbInternatCharSet.Text);
			// Convert.ToByte raises FormatException for text that is not a number and
			// OverflowException above 255. btnWrite_Click catches both.
			dataReceived[55] = Convert.ToByte(printer.GetCodeTableIndex(cmbCodepage.Text, ""));
			if (rdoPrintType1.Checked)
			{
				dataReceived[76] = 0;
			}
			if (rdoPrintType2.Checked)
			{
				dataReceived[76] = 1;
			}
			dataReceived[58] = (byte)cmbPaperType.SelectedIndex;
			// Byte 83 is written only when the read value was 0 or 1.
			if (grpAutoFeedLabel.Enabled)
			{
				dataReceived[83] = (byte)(rdoAutoFeedLabelDisable.Checked ? 0 : 1);
			}
			// Millimetres are converted back to dots, then split into low and high bytes.
			dataReceived[68] = ((byte)((Convert.ToInt16(txtMaxMarkLength.Text) * DotPerMM) % 256));
			dataReceived[69] = ((byte)((Convert.ToInt16(txtMaxMarkLength.Text) * DotPerMM) / 256));

			dataReceived[70] = ((byte)((Convert.ToInt16(txtLabelLength.Text) * DotPerMM) % 256));
			dataReceived[71] = ((byte)((Convert.ToInt16(txtLabelLength.Text) * DotPerMM) / 256));

			// Below the threshold only byte 34 is set here, from the five density radio buttons.
			if (iVersionValue >= iPreventGluePaperVer)
			{
				if (this.rdoReprintDisable.Checked)
				{
					dataReceived[100] = 0;
				}
				if (this.rdoReprintEnable.Checked)
				{
					dataReceived[100] = 1;
				}

				// Byte 101 is read and written only for models in HLP_SmallLabel; other models
				// keep the value as read.
				if (GlobalConst.HLP_SmallLabel.Contains(printer.ModelName + ","))
				{
					// Both radio buttons are tested, and the checked one decides the byte.
					if (this.rdoSmallLabelDisable.Checked)
					{
						dataReceived[101] = 0;
					}
					if (this.rdoSmallLabelEnable.Checked)
					{
						dataReceived[101] = 1;
					}
				}

				if (this.rdoPrintReprintHintE.Checked)
				{
					dataReceived[113] = 1;
				}
				if (this.rdoPrintReprintHintD.Checked)
				{
					dataReceived[113] = 0;
				}
				dataReceived[114] = (byte)Convert.ToInt16(txtPreventGluePaper.Text);

				dataReceived[34] = (byte)this.cmbPrintDensity.SelectedIndex;
			}
			else
			{
				if (this.rdoPrintDes1.Checked)
				{
					dataReceived[34] = 0;
				}
				if (this.rdoPrintDes2.Checked)
				{
					dataReceived[34] = 1;
				}
				if (this.rdoPrintDes3.Checked)
				{
					dataReceived[34] = 2;
				}
				if (this.rdoPrintDes4.Checked)
				{
					dataReceived[34] = 3;
				}
				if (this.rdoPrintDes5.Checked)
				{
					dataReceived[34] = 4;
				}
			}
			
			dataReceived[84] = (byte)cmbDHCP.SelectedIndex;

			// byte.Parse raises FormatException on empty or non-numeric text and OverflowException
			// above 255. Either one stops the write before anything is sent.
			dataReceived[88] = byte.Parse(txtIP1.Text);
			dataReceived[89] = byte.Parse(txtIP2.Text);
			dataReceived[90] = byte.Parse(txtIP3.Text);
			dataReceived[91] = byte.Parse(txtIP4.Text);

			dataReceived[92] = byte.Parse(txtSubnet1.Text);
			dataReceived[93] = byte.Parse(txtSubnet2.Text);
			dataReceived[94] = byte.Parse(txtSubnet3.Text);
			dataReceived[95] = byte.Parse(txtSubnet4.Text);

			dataReceived[96] = byte.Parse(txtGateway1.Text);
			dataReceived[97] = byte.Parse(txtGateway2.Text);
			dataReceived[98] = byte.Parse(txtGateway3.Text);
			dataReceived[99] = byte.Parse(txtGateway4.Text);

			// Byte 132 takes the selected speed item's text parsed as a number. FormSetting_Load
			// filled these items through printer.FillIPSToCombox.
			dataReceived[132] = byte.Parse(cmbPrintSpeed.Text);

			#region 浓度 2013/09/24
			// A value of zero or more is stored as it is with byte 131 cleared. byte.Parse rejects
			// anything above 255.
			if (int.Parse(cmbHeatAdjust.Text) >= 0)
			{
				dataReceived[130] = byte.Parse(cmbHeatAdjust.Text);
				dataReceived[131] = 0;
			}
			else
			{
				// A negative value is stored as its low byte with 255 in byte 131. For example, -2
				// becomes 254, which the read side turns back into -2.
				dataReceived[130] = (byte)(int.Parse(cmbHeatAdjust.Text) & 0xFF);
				dataReceived[131] = 255;
			}
			#endregion

			#region 2013/09/24 标签最小长度
			// Stored as dots, little-endian. For example, 30 mm at 8 dots per mm gives 240, so
			// byte 134 = 240 and byte 135 = 0.
			int minLabelDots = (int)(int.Parse(this.txtMinLabelLength.Text.Trim()) * DotPerMM);
			this.dataReceived[134] = (byte)(minLabelDots % 256);
			this.dataReceived[135] = (byte)(minLabelDots / 256);
			#endregion
		}

		/// <summary>
		/// Adds bytes 0 to 253 of dataReceived. The largest possible sum is 254 × 255 = 64770, so
		/// the high byte (CKSum / 256) is at most 253, and both checksum bytes always fit in a
		/// byte.
		/// </summary>
		private int CreateCKSum()
		{
			int CKSums;
			CKSums = 0;

			for (int i = 0; i < 254; i++)
			{
				CKSums = CKSums + dataReceived[i];
			}

			return CKSums; // 返回计算出的校验和值
		}

		/// <summary>
		/// 只允许输入数字，如果输入其他字符则忽略。
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void CheckImportNumber(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Only digits, '/', and backspace reach the text box; every other key is swallowed.
			if (!(e.KeyChar >= '0' && e.KeyChar <= '9'))
			{
				// A '/' passes this filter but is not a number. CheckValue leaves such text alone,
				// and the parse in ReplacePrintSetting then raises FormatException, which
				// btnWrite_Click reports as a failed write.
				if (e.KeyChar != '/' && e.KeyChar != '\b')
				{
					e.Handled = true;
				}
			}
		}

		/// <summary>
		/// 检查输入框中的值，如果输入框不符合要求则将其设置为默认值。
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void CheckValue(object sender, System.EventArgs e)
		{
			// Each field is clamped on leave: label length 0 to 500, mark length 35 to 300,
			// minimum length 6 to 300, glue value 0 to 255. The glue value must fit the single
			// byte 114. A field that holds no number, such as an empty one or one with a '/', is
			// left as it is.
			int value;
			// All four text boxes share this handler. The sender decides which range applies.
			if (!int.TryParse(((TextBox)sender).Text.Trim(), out value))
			{
				return;
			}
			if (sender == txtLabelLength)
			{
				// The limits keep the dot counts within two bytes. For example, 500 mm at 12 dots
				// per mm is 6000 dots, which is 23 × 256 + 112, so bytes 70 and 71 hold 112 and
				// 23.
				if (int.Parse(txtLabelLength.Text.Trim()) > 500)
				{
					txtLabelLength.Text = "500";
				}
				if (int.Parse(txtLabelLength.Text.Trim()) < 0)
				{
					txtLabelLength.Text = "0";
				}
			}

			if (sender == txtMaxMarkLength)
			{
				// For example, 400 becomes 300 and 20 becomes 35.
				if (int.Parse(txtMaxMarkLength.Text.Trim()) > 300)
				{
					txtMaxMarkLength.Text = "300";
				}
				if (int.Parse(txtMaxMarkLength.Text.Trim()) < 35)
				{
					txtMaxMarkLength.Text = "35";
				}
			}

			// 标签最小长度
			if (sender == txtMinLabelLength)
			{
				if (int.Parse(txtMinLabelLength.Text.Trim()) > 300)
				{
					txtMinLabelLength.Text = "300";
				}
				if (int.Parse(txtMinLabelLength.Text.Trim()) < 6)
				{
					txtMinLabelLength.Text = "6";
				}
			}

			// 防止标签粘着打印头
			if (sender == this.txtPreventGluePaper)
			{
				if (int.Parse(txtPreventGluePaper.Text.Trim()) > 255)
				{
					txtPreventGluePaper.Text = "255";
				}
				if (int.Parse(txtPreventGluePaper.Text.Trim()) < 0)
				{
					txtPreventGluePaper.Text = "0";
				}
			}
		}

		/// <summary>
		/// 设置是否有效
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void EnableRePrint(object sender, System.EventArgs e)
		{
			// The hint group is usable only while reprint is on and small label is off; turning
			// reprint off or small label on also sets the hint to Disable.
			groupBox8.Enabled = this.rdoReprintEnable.Checked && this.rdoSmallLabelDisable.Checked;
			// Every radio button in both pairs is wired here, so one click runs this once for each
			// button whose state changes. The result depends only on the final checked states.
			if (!groupBox8.Enabled)
			{
				rdoPrintReprintHintD.Checked = true;
			}
		}
	}
}
