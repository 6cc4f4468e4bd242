/*
 * Reads a 256-byte settings block from a printer, shows some of its fields for editing, and writes
 * the edited block back. After SetPrinter is called and the form loads, the code page and
 * character set lists are filled. ReadSettings then sends a two-byte request, reads the reply into
 * dataReceived, checks the lead byte and checksum, and SplitSetting decodes fixed offsets into the
 * controls. On Write, CheckValid screens the name and password. ReplacePrintSetting encodes the
 * controls back into the same buffer, CreateCKSum refreshes the checksum, and a two-byte command
 * is sent followed by the whole block. Numeric boxes are filtered on key press and clamped on text
 * change.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Text;
using System.Data;
using BRITETO.Printer;

namespace BRITETO.PrinterSetting 
{
    /// <summary>
    /// Each read and each write opens the printer port if needed, and each closes it again on every
    /// outcome where it was opened.
    /// </summary>
    public class FormSetting_T300 : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Button btnWrite;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtBluetoothName;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox cmbCodepage;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox txtPowerDown;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox txtStandBy;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.ComboBox cmbPrintDensity;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cmbBaudRate;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox txtFeedAfterLocation;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.ComboBox cmbInternatCharSet;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtLabelPWM;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox cmbPaperType;
        private System.Windows.Forms.Label label1;
	
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

		public bool IsCustomer = true;
        /// <summary>
        /// Only lays out the controls and wires their events. The printer field stays null until
        /// SetPrinter is called.
        /// </summary>
        public FormSetting_T300()
        {
            InitializeComponent();
        }
       

        /// <summary>
        /// Must be called before the form loads, because Load uses the printer right away.
        /// </summary>
        public void SetPrinter(BRITETO.Printer.BasePrinter print)
        {
            this.printer = print;
        }

        /// <summary>
        /// Load, InitCodepage, ReadSettings and btnWrite_Click all use this field without a null
        /// check.
        /// </summary>
        private BRITETO.Printer.BasePrinter printer;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Only the designer container is released here. The printer passed to SetPrinter is
            // not disposed by this form.
            if( disposing )
            {
                if ( components != null ) 
                    components.Dispose();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSetting_T300));
            this.btnWrite = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.label5 = new System.Windows.Forms.Label();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.txtBluetoothName = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.label3 = new System.Windows.Forms.Label();
            this.txtLabelPWM = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cmbPaperType = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbInternatCharSet = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cmbCodepage = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.cmbBaudRate = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtFeedAfterLocation = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.txtPowerDown = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.txtStandBy = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.cmbPrintDensity = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnWrite
            // 
            resources.ApplyResources(this.btnWrite, "btnWrite");
            this.btnWrite.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.btnWrite.Name = "btnWrite";
            this.btnWrite.UseVisualStyleBackColor = true;
            this.btnWrite.Click += new System.EventHandler(this.btnWrite_Click);
            // 
            // btnClose
            // 
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // tabControl1
            // 
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            // 
            // tabPage1
            // 
            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.txtPassword);
            this.tabPage1.Controls.Add(this.label7);
            this.tabPage1.Controls.Add(this.label12);
            this.tabPage1.Controls.Add(this.txtBluetoothName);
            this.tabPage1.Controls.Add(this.label11);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.ToolTipText = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.label5.Name = "label5";
            // 
            // txtPassword
            // 
            resources.ApplyResources(this.txtPassword, "txtPassword");
            this.txtPassword.Name = "txtPassword";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.label7.Name = "label7";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.label12.Name = "label12";
            // 
            // txtBluetoothName
            // 
            resources.ApplyResources(this.txtBluetoothName, "txtBluetoothName");
            this.txtBluetoothName.Name = "txtBluetoothName";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.label11.Name = "label11";
            // 
            // tabPage3
            // 
            resources.ApplyResources(this.tabPage3, "tabPage3");
            this.tabPage3.Controls.Add(this.label3);
            this.tabPage3.Controls.Add(this.txtLabelPWM);
            this.tabPage3.Controls.Add(this.label9);
            this.tabPage3.Controls.Add(this.cmbPaperType);
            this.tabPage3.Controls.Add(this.label1);
            this.tabPage3.Controls.Add(this.cmbInternatCharSet);
            this.tabPage3.Controls.Add(this.label8);
            this.tabPage3.Controls.Add(this.cmbCodepage);
            this.tabPage3.Controls.Add(this.label2);
            this.tabPage3.Controls.Add(this.label23);
            this.tabPage3.Controls.Add(this.cmbBaudRate);
            this.tabPage3.Controls.Add(this.label6);
            this.tabPage3.Controls.Add(this.txtFeedAfterLocation);
            this.tabPage3.Controls.Add(this.label24);
            this.tabPage3.Controls.Add(this.label21);
            this.tabPage3.Controls.Add(this.txtPowerDown);
            this.tabPage3.Controls.Add(this.label22);
            this.tabPage3.Controls.Add(this.label19);
            this.tabPage3.Controls.Add(this.txtStandBy);
            this.tabPage3.Controls.Add(this.label20);
            this.tabPage3.Controls.Add(this.cmbPrintDensity);
            this.tabPage3.Controls.Add(this.label10);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.ToolTipText = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.label3.Name = "label3";
            // 
            // txtLabelPWM
            // 
            resources.ApplyResources(this.txtLabelPWM, "txtLabelPWM");
            this.txtLabelPWM.Name = "txtLabelPWM";
            this.txtLabelPWM.TextChanged += new System.EventHandler(this.CheckValue);
            this.txtLabelPWM.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber);
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.label9.Name = "label9";
            // 
            // cmbPaperType
            // 
            resources.ApplyResources(this.cmbPaperType, "cmbPaperType");
            this.cmbPaperType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPaperType.FormattingEnabled = true;
            this.cmbPaperType.Items.AddRange(new object[] {
            resources.GetString("cmbPaperType.Items"),
            resources.GetString("cmbPaperType.Items1"),
            resources.GetString("cmbPaperType.Items2"),
            resources.GetString("cmbPaperType.Items3"),
            resources.GetString("cmbPaperType.Items4"),
            resources.GetString("cmbPaperType.Items5")});
            this.cmbPaperType.Name = "cmbPaperType";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.label1.Name = "label1";
            // 
            // cmbInternatCharSet
            // 
            resources.ApplyResources(this.cmbInternatCharSet, "cmbInternatCharSet");
            this.cmbInternatCharSet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInternatCharSet.FormattingEnabled = true;
            this.cmbInternatCharSet.Name = "cmbInternatCharSet";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.label8.Name = "label8";
            // 
            // cmbCodepage
            // 
            resources.ApplyResources(this.cmbCodepage, "cmbCodepage");
            this.cmbCodepage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCodepage.FormattingEnabled = true;
            this.cmbCodepage.Name = "cmbCodepage";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.label2.Name = "label2";
            // 
            // label23
            // 
            resources.ApplyResources(this.label23, "label23");
            this.label23.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.label23.Name = "label23";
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
            resources.GetString("cmbBaudRate.Items4"),
            resources.GetString("cmbBaudRate.Items5"),
            resources.GetString("cmbBaudRate.Items6")});
            this.cmbBaudRate.Name = "cmbBaudRate";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.label6.Name = "label6";
            // 
            // txtFeedAfterLocation
            // 
            resources.ApplyResources(this.txtFeedAfterLocation, "txtFeedAfterLocation");
            this.txtFeedAfterLocation.Name = "txtFeedAfterLocation";
            this.txtFeedAfterLocation.TextChanged += new System.EventHandler(this.CheckValue);
            this.txtFeedAfterLocation.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber);
            // 
            // label24
            // 
            resources.ApplyResources(this.label24, "label24");
            this.label24.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.label24.Name = "label24";
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.label21.Name = "label21";
            // 
            // txtPowerDown
            // 
            resources.ApplyResources(this.txtPowerDown, "txtPowerDown");
            this.txtPowerDown.Name = "txtPowerDown";
            this.txtPowerDown.TextChanged += new System.EventHandler(this.CheckValue);
            this.txtPowerDown.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber);
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.label22.Name = "label22";
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.label19.Name = "label19";
            // 
            // txtStandBy
            // 
            resources.ApplyResources(this.txtStandBy, "txtStandBy");
            this.txtStandBy.Name = "txtStandBy";
            this.txtStandBy.TextChanged += new System.EventHandler(this.CheckValue);
            this.txtStandBy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber);
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.label20.Name = "label20";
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
            resources.GetString("cmbPrintDensity.Items3")});
            this.cmbPrintDensity.Name = "cmbPrintDensity";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.label10.Name = "label10";
            // 
            // FormSetting_T300
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.btnWrite);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSetting_T300";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.FormSetting_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Closing does not touch the port, because the read and write paths close it themselves.
        /// </summary>
        private void btnClose_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Runs when the form loads. A failed read calls Close from inside this handler, so the
        /// user sees only the message box.
        /// </summary>
        private void FormSetting_Load(object sender, System.EventArgs e)
        {
            // The Bluetooth name can be edited only when IsCustomer is false. The flag must be set
            // before the form loads.
            this.txtBluetoothName.Enabled = !IsCustomer;
            InitCodepage();
            // Both lists are filled before ReadSettings. Its index and count checks depend on the
            // items already being present.
            this.printer.InitInternetLanguage(cmbInternatCharSet);
            ReadSettings();
        }
        private const int CODEPAGE_DALNERIX = 1;
        /// <summary>
        /// Clears the list before refilling it, so a second call does not duplicate items.
        /// SplitSetting selects an entry by setting the list's Text, so the names here must match
        /// what the printer lookup returns.
        /// </summary>
        private void InitCodepage()
        {
            string[] codePageNames = printer.GetCodePageList(BRITETO.Printer.BasePrinter.CODEPAGE_DALNERIX);
            this.cmbCodepage.Items.Clear();
            for (int i = 0; i < codePageNames.Length; i++)
            {
                this.cmbCodepage.Items.Add(codePageNames[i]);
            }
        }
    
        /// <summary>
        /// One 256-byte buffer serves both directions. The read fills it, the write edits it in
        /// place and sends all of it back. Bytes this form does not show keep the values the
        /// printer sent.
        /// </summary>
        byte []	dataReceived = new byte[256];
        private bool IsESC = true;
        /// <summary>
        /// Each failure path shows a message and closes the form, which leaves the controls empty.
        /// SplitSetting runs only after both the lead byte and the checksum match.
        /// </summary>
        private void ReadSettings()
		{
			
            // The write command in btnWrite_Click differs only in its second byte, 0x63.
            byte[] commandBytes = new byte[2];

            commandBytes[0] = 0x12;
			commandBytes[1] = 0x62;
	
			// The port is opened only if it is not already open, and every later path closes it.
			if(!printer.IsPortOpen)
			{
				// The result is judged by IsPortOpen on the next check, not by a return value.
				printer.TryOpenPort();
			}

			if (!printer.IsPortOpen)
			{
                // The port never opened, so there is nothing to close before leaving.
                MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.connectFailure);
                this.Close();

				return;
			}
			printer.WriteData(commandBytes,commandBytes.Length);

            // Waits before reading so the printer has time to answer.
            System.Threading.Thread.Sleep(200);
			int ReceivedByteNumber;
			// The returned number is treated as the count of bytes received. It sets where a
			// second read is appended.
			ReceivedByteNumber = printer.ReadData(ref dataReceived);

			// A short first read with zero trailing bytes is taken as a split block, and a second
			// read is appended after it. The two reads together must not exceed 256 bytes, or the
			// copy runs past the buffer.
			if(dataReceived[254] == 0 &&dataReceived[255] == 0 && ReceivedByteNumber != dataReceived.Length)
			{
				byte[] secondReceived =new byte[256] ;
				int secondByteNumber = printer.ReadData(ref secondReceived);
				for(int i = 0 ; i < secondByteNumber ;i ++)
				{
					// For a first read of 200 bytes, the second read's bytes land at offsets 200
					// onward, and 56 more bytes complete the block.
					dataReceived[ ReceivedByteNumber+i ]= secondReceived[i];
				}
			}

			// The sum is taken over whatever the buffer now holds, including any appended second
			// read.
			int checkNUM= CreateCKSum();

			// A block whose first byte is not 0x78 is rejected. The port is closed and the form
			// shuts without showing any values.
			if (dataReceived[0] != 0x78)
			{
                MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.ReadDataNotSucess);
			
				printer.ClosePort();

				this.Close();
				return;
			}

			// The checksum is stored little-endian: low byte at 254, high byte at 255. For a byte
			// sum of 1000, byte 254 must be 232 and byte 255 must be 3.
			if (dataReceived[254] != (checkNUM % 256) || dataReceived[255] != (checkNUM /256))
			{
                MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.CheckCodeMismatched);
				
				printer.ClosePort();

				this.Close();
				return;
			}

			// Decoding touches only the buffer and the controls. The port is closed right after.
			this.SplitSetting();

			printer.ClosePort();
		}

		
		/// <summary>
		/// Maps fixed offsets to controls: baud at 8, name at 10–27, password at 28–33, standby at
		/// 34–35, power down at 36–37, density at 42, code page at 45, character set at 64, paper
		/// type at 78, feed position at 138–139 and PWM at 212. ReplacePrintSetting writes back to
		/// the same offsets, so the two must change together.
		/// </summary>
		private void SplitSetting()
		{
			byte[] nameBytes = new byte[18];
			for(int i = 0 ; i < nameBytes.Length;i ++)
			{
				nameBytes[i] =dataReceived[10+i];
			}
			// Zero padding is not trimmed, so a shorter name carries '\0' characters in the text.
			// ReplacePrintSetting encodes them back to zero bytes.
			this.txtBluetoothName.Text = System.Text.Encoding.Default.GetString(nameBytes);

			byte [] tmpPwd = new byte[6];
			for(int j = 0 ; j < tmpPwd.Length ;j++)
			{
				tmpPwd[j] = dataReceived[10+18+j];
			}
			this.txtPassword.Text = System.Text.Encoding.Default.GetString(tmpPwd);

			// The same lookup is used in both directions. Here an empty name and the stored byte
			// as text yield the list text. ReplacePrintSetting passes the name and an empty string
			// to get the byte back.
			this.cmbCodepage.Text = printer.GetCodeTableIndex("",dataReceived[45].ToString());	

            // An index at or beyond the item count falls back to the first item.
            if (dataReceived[64] < this.cmbInternatCharSet.Items.Count)
            {
                // The stored byte is used directly as the list position, so byte 2 selects the
                // third character set.
                this.cmbInternatCharSet.SelectedIndex = dataReceived[64];
            }
            else
            {
                this.cmbInternatCharSet.SelectedIndex = 0;
            }

            if (dataReceived[8] < 3 || dataReceived[8] > 9)
            {
                this.cmbBaudRate.SelectedIndex = 0;
            }
            else 
            {
                // Baud bytes 3 to 9 map in reverse onto the seven list items: 9 gives index 0, 3
                // gives index 6. Any other byte selects index 0.
                this.cmbBaudRate.SelectedIndex = 9 - dataReceived[8];
            }
            
			
            // Bytes 34/35 and 36/37 are little-endian 16-bit values. For example, 0x2C and 0x01
            // give 300.
            this.txtStandBy.Text = string.Format("{0}", dataReceived[34] + dataReceived[35] * 256);
			this.txtPowerDown.Text = string.Format("{0}", dataReceived[36] + dataReceived[37] * 256);

            // The list holds four items, so a stored byte of 4 or more selects the first.
            if (dataReceived[42] < this.cmbPrintDensity.Items.Count)
            {
                this.cmbPrintDensity.SelectedIndex = dataReceived[42];
            }
            else 
            {
                this.cmbPrintDensity.SelectedIndex = 0;
            }
            // The position is stored in eighths, as a little-endian 16-bit value. Bytes 0x40 and
            // 0x01 give 320, which shows as 40.
            this.txtFeedAfterLocation.Text = string.Format("{0}", ((dataReceived[139]*256 + dataReceived[138]) / 8));

			// Assigning Text fires CheckValue, so a stored 150 is shown as 100, and 100 is what a
			// later write sends.
			this.txtLabelPWM.Text = dataReceived[212].ToString();

            // The list holds six items, so a stored byte of 6 or more selects the first.
            if (dataReceived[78] < this.cmbPaperType.Items.Count)
            {
                this.cmbPaperType.SelectedIndex = dataReceived[78];
            }
            else
            {
                this.cmbPaperType.SelectedIndex = 0;
            }
		}
    
        /// <summary>
        /// Screens only the name and password, one encoded byte at a time. Numeric boxes are
        /// handled by the conversions in ReplacePrintSetting and the catch blocks in
        /// btnWrite_Click. Length is not checked here, because ReplacePrintSetting cuts off extra
        /// bytes.
        /// </summary>
        private bool CheckValid()
        {
            byte[] nameBytes=System.Text.Encoding.Default.GetBytes(txtBluetoothName.Text);
            for(int i=0;i<nameBytes.Length;i++)
            {
                // Only bytes up to 0x80 are accepted under the default encoding.
                if(nameBytes[i]>0x80)
                {
                    MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.BTNameError);
                    return false;
                }
            }

            // The password gets the same byte rule but shows its own error message.
            byte[] passwordBytes=System.Text.Encoding.Default.GetBytes(txtPassword.Text);
            for(int i=0;i<passwordBytes.Length;i++)
            {
                if(passwordBytes[i]>0x80)
                {
                    MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.BTPWDeError);
                    return false;
                }
            }
            return true;
            
            
        }
        /// <summary>
        /// Re-entry counter for btnWrite_Click. It is 0 when idle and 1 while a write is in
        /// progress.
        /// </summary>
        private int intSettingCount=0;

        /// <summary>
        /// Validates, encodes the controls into dataReceived, refreshes the checksum, then sends
        /// the command and the block as two writes. The form closes only after both writes succeed.
        /// Any failure shows a message and keeps the form open for another try.
        /// </summary>
        private void btnWrite_Click(object sender, System.EventArgs e)
        {
            if (!CheckValid())
            {
                return;
            }

            // A second entry while the count is still 1 resets it and returns without writing. The
            // finally block resets the count after each attempt.
            intSettingCount++;
            if (intSettingCount > 1)
            {
                intSettingCount = 0;
                return;
            }

            byte[] commandBytes = new byte[2];

            commandBytes[0] = 0x12;
            commandBytes[1] = 0x63;

            try
            {
                // Reading closed the port, so each write normally opens it again here.
                if (!printer.IsPortOpen)
                {
                    printer.TryOpenPort();
                }

                if (!printer.IsPortOpen)
                {
                    MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.connectFailure);

                    // Returning inside try still runs finally, which resets the counter. ClosePort
                    // is skipped there because the port is not open.
                    return;
                }

                ReplacePrintSetting();
                // ReplacePrintSetting must run first so the checksum covers the edited fields. The
                // buffer must already hold a block from ReadSettings.
                int checkNUM = CreateCKSum();

                // For a sum of 64770, byte 254 becomes 2 and byte 255 becomes 253.
                dataReceived[254] = (byte)(checkNUM % 256);
                dataReceived[255] = (byte)(checkNUM / 256);


                // If the command fails, the block is not sent.
                if (!printer.WriteData(commandBytes, commandBytes.Length))
                {
                    MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.SettingsFailure);
                }
                else
                {
                    // There is a short pause between the command and the 256-byte block.
                    System.Threading.Thread.Sleep(50);
                    if (!printer.WriteData(dataReceived, dataReceived.Length))
                    {
                        MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.SettingsFailure);
                    }
                    else
                    {
                        MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.SettingsSuccess);
                        // Only a full success closes the form.
                        this.Close();
                    }
                }
            }
            catch (FormatException)
            {
                // An empty or non-numeric box stops ReplacePrintSetting, and nothing is written.
                MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.SettingsFailure);
            }
            catch (OverflowException)
            {
                // Text such as 99999999999 fails TryParse in CheckValue, so it is not clamped, and
                // Convert.ToInt32 throws this. A PWM text above 255 makes byte.Parse throw it too.
                MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.SettingsFailure);
            }
            finally
            {
                // Runs after each attempt, including the early return and both catches, so the
                // next click starts from zero.
                intSettingCount = 0;
                if (printer.IsPortOpen)
                    printer.ClosePort();

            }
        }

        /// <summary>
        /// Writes the controls into dataReceived at the offsets SplitSetting reads. Fields
        /// converted before an exception stay changed in the buffer, but btnWrite_Click sends
        /// nothing in that case.
        /// </summary>
        private void ReplacePrintSetting()
        {
            byte[] nameBytes = System.Text.Encoding.Default.GetBytes(this.txtBluetoothName.Text);
            // The name fills bytes 10 to 27, padded with zeros. Anything past 18 bytes is cut off.
            for (int i = 0; i < 18; i++)
            {
                if (i < nameBytes.Length)
                {
                    dataReceived[10 + i] = nameBytes[i];
                }
                else
                {
                    dataReceived[10 + i] = 0;
                }
            }

            byte[] password = System.Text.Encoding.Default.GetBytes(this.txtPassword.Text);
            // The password fills bytes 28 to 33, padded with zeros.
            for (int i = 0; i < 6; i++)
            {
                if (i < password.Length)
                {
                    this.dataReceived[28 + i] = password[i];
                }
                else
                {
                    this.dataReceived[28 + i] = 0;
                }
            }

            // The lookup returns text, which Convert.ToByte turns into the stored byte.
            this.dataReceived[45] = Convert.ToByte(printer.GetCodeTableIndex(this.cmbCodepage.Text, ""));



            // Looked up from the shown text, whereas SplitSetting selects using the raw byte as
            // the index.
            this.dataReceived[64] = (byte)(printer.GetInternetLanguageIndex(this.cmbInternatCharSet.Text));

            // This is the inverse of the read mapping. Index 0 writes 9 and index 6 writes 3.
            dataReceived[8] = (byte)(9 - this.cmbBaudRate.SelectedIndex);
            // The selected position is stored as the byte itself, the reverse of SplitSetting.
            this.dataReceived[78] = (byte)(this.cmbPaperType.SelectedIndex);

            // Empty or non-numeric text throws here, before any data is written.
            this.dataReceived[34] = (byte)(Convert.ToInt32(this.txtStandBy.Text) % 256);
            // For 300, byte 34 becomes 44 and byte 35 becomes 1.
            this.dataReceived[35] = (byte)(Convert.ToInt32(this.txtStandBy.Text) / 256);

            this.dataReceived[36] = (byte)(Convert.ToInt32(this.txtPowerDown.Text) % 256);
            // Same two-byte split as standby. 65535 gives 255 and 255.
            this.dataReceived[37] = (byte)(Convert.ToInt32(this.txtPowerDown.Text) / 256);

            // The selected position is stored directly, matching the read.
            this.dataReceived[42] = (byte)(this.cmbPrintDensity.SelectedIndex);

            // The shown value is multiplied by 8 before splitting. For 100, the stored value is
            // 800, so byte 138 becomes 32 and byte 139 becomes 3.
            this.dataReceived[138] = (byte)((Convert.ToInt32(this.txtFeedAfterLocation.Text) * 8) % 256);
            this.dataReceived[139] = (byte)((Convert.ToInt32(this.txtFeedAfterLocation.Text) * 8) / 256);

            // CheckValue keeps numbers within 0 to 100. Other text makes byte.Parse throw.
            this.dataReceived[212] = byte.Parse(this.txtLabelPWM.Text);

       	
        }
        /// <summary>
        /// Sums bytes 0 to 253, leaving out the two checksum bytes. The largest sum is 254 * 255 =
        /// 64770, so it always fits in the two bytes at 254 and 255.
        /// </summary>
        private int CreateCKSum()
        {
            int iCheckNum = 0;
            for (int i = 0; i < 254; i++)
            {
                iCheckNum = iCheckNum + dataReceived[i];
            }
            return iCheckNum;
        }

        private static byte[] writeByte = new byte[5];
        /// <summary>
        /// Attached to the four numeric boxes. The minus sign is blocked, so the below-zero
        /// branches in CheckValue are reached only through pasted text.
        /// </summary>
        private void CheckImportNumber(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Only digits and backspace (8) get through. Pasted text skips this filter.
            if (e.KeyChar < '0' || e.KeyChar > '9')
            {
                if (e.KeyChar != 8)
                {
                    // Marking the key handled keeps it out of the box.
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Shared TextChanged handler for the four numeric boxes, which tells them apart by sender.
        /// Replacing Text fires this handler again, and the clamped value then passes unchanged.
        /// </summary>
        private void CheckValue(object sender, System.EventArgs e)
        {
            TextBox box = sender as TextBox;
            int value;
            // Empty or unparseable text is left unchanged. Only numbers are clamped.
            if (box == null || !int.TryParse(box.Text.Trim(), out value))
            {
                return;
            }

            if (sender == txtFeedAfterLocation)
            {
                // 8191 is the largest value whose eightfold, 65528, still fits in the two bytes at
                // 138 and 139.
                if (int.Parse(txtFeedAfterLocation.Text.Trim())> 8191)
                {
                    // For 9000, the text becomes 8191, which ReplacePrintSetting stores as 65528.
                    txtFeedAfterLocation.Text = "8191";
                }
                if (int.Parse(txtFeedAfterLocation.Text.Trim()) < 0)
                {
                    txtFeedAfterLocation.Text = "0";
                }
            }
            else if (sender == txtStandBy)
            {
                // 65535 is the largest value the two little-endian bytes can hold.
                if (int.Parse(txtStandBy.Text.Trim())> 65535)
                {
                    txtStandBy.Text = "65535"; 
                }
                if (int.Parse(txtStandBy.Text.Trim()) < 0)
                {
                    txtStandBy.Text = "0";
                }
            }

            else if (sender == txtPowerDown)
            {
                // Power down uses the same two-byte limit as standby.
                if (int.Parse(txtPowerDown.Text.Trim()) > 65535)
                {
                    txtPowerDown.Text = "65535";
                }
                if (int.Parse(txtPowerDown.Text.Trim()) < 0)
                {
                    txtPowerDown.Text = "0";
                }
            }

            else if (sender == txtLabelPWM )
            {
                // PWM is stored as a single byte at 212. Values above 100 are clamped to 100.
                if (int.Parse(txtLabelPWM.Text.Trim()) > 100)
                {
                    txtLabelPWM.Text = "100";
                }
                if (int.Parse(txtLabelPWM.Text.Trim()) < 0)
                {
                    txtLabelPWM.Text = "0";
                }
            }
        }
    }
}
