/*
 * Provides a WinForms dialog that reads a 256-byte settings block from a printer through a
 * BasePrinter, shows selected fields for editing and sends the whole block back. On Load,
 * ReadSettings sends 0x12 0x62, reads the reply into dataReceived and checks its leading byte and
 * checksum. SplitSetting then decodes the bytes into the controls. On Write, ReplacePrintSetting
 * encodes the controls into the same buffer, the checksum is recomputed, and the block goes out
 * after 0x12 0x63. A write relies on a read having filled dataReceived first, because any byte not
 * touched by ReplacePrintSetting is sent as it was read.
 */
namespace BRITETO.PrinterSetting
{
    using BRITETO.Printer.PrinterConfigure;
    using BRITETO.Printer;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Text;
    using System.Threading;
    using System.Windows.Forms;

    /// <summary>
    /// Controls are created in InitializeComponent and filled only by SplitSetting. The settings
    /// live in dataReceived, and no other field holds them.
    /// </summary>
    public class FormSetting_MPD2 : Form
    {
        /// <summary>
        /// Set only through SetPrinter and used without a null check. Each path opens the port on
        /// demand and, on each normal exit, closes it again.
        /// </summary>
        private BasePrinter printer;
        public bool IsFactory = false;
        private int intSettingCount;
        private bool IsBeta = false;
        /// <summary>
        /// Public and true by default, so the name box is disabled in Load unless the caller clears
        /// this first.
        /// </summary>
        public bool IsCustomer = true;
        private IContainer components;
        private Button btnWrite;
        private Button btnClose;
        private Label label1;
        private TextBox txtDeviceClass;
        private Label label3;
        private CheckBox chkAutoConnect;
        private Label label5;
        private TextBox txtPassword;
        private Label label7;
        private Label label12;
        private TextBox txtBluetoothName;
        private Label label11;
        private Label label6;
        private ComboBox cmbBaudRate;
        private Label label21;
        private TextBox txtPowerDown;
        private Label label22;
        private Label label19;
        private TextBox txtStandBy;
        private Label label20;
        private ComboBox cmbFlowControl;
        private Label label9;
        private CheckBox chkAlwaysVisible;
        private Label label2;
        private TextBox txtHostName;
        private Label label4;
        /// <summary>
        /// The same 256-byte block is read, edited in place and written back. Bytes this dialog
        /// does not edit go back to the printer unchanged.
        /// </summary>
        private byte[] dataReceived = new byte[0x100];
        private static byte[] writeByte = new byte[5];

        public FormSetting_MPD2()
        {
            this.InitializeComponent();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// The dialog closes only after a successful send, so after a failure the user can edit and
        /// try again.
        /// </summary>
        private void btnWrite_Click(object sender, EventArgs e)
        {
            // The read path in ReadSettings sends 0x12 0x62 instead.
            byte[] command = new byte[] { 0x12, 0x63 };
            if (!this.printer.IsPortOpen)
            {
                // The result of TryOpenPort is not used. IsPortOpen is checked again below to
                // decide what happens.
                this.printer.TryOpenPort();
            }
            if (!this.printer.IsPortOpen)
            {
                MessageBox.Show(ResourceMine.connectFailure);
            }
            else
            {
                try
                {
                    // Convert.ToInt32 on the timer boxes runs at the end of ReplacePrintSetting.
                    // If it throws, the earlier fields are already changed in dataReceived, but
                    // nothing is sent.
                    this.ReplacePrintSetting();
                    int checksum = this.CreateCKSum();
                    // The checksum is the sum of bytes 0 to 0xFD, stored little-endian at 0xFE/0xFF.
                    // It must be computed after ReplacePrintSetting, or the printer gets a sum of the
                    // old values. For example, a sum of 0x1234 stores 0x34, then 0x12. The largest sum
                    // is 254 * 255 = 64770, so it always fits in two bytes.
                    this.dataReceived[0xfe] = (byte) (checksum % 0x100);
                    this.dataReceived[0xff] = (byte) (checksum / 0x100);
                    byte[] packet = new byte[270];
                    packet[0] = command[0];
                    packet[1] = command[1];
                    // Block byte i goes to packet[i + 2]. The packet bytes after index 257 stay
                    // zero and fall outside the length passed to WriteData.
                    for (int i = 0; i < this.dataReceived.Length; i++)
                    {
                        packet[i + 2] = this.dataReceived[i];
                    }
                    // The length is 258: the two command bytes 0x12 0x63 plus the 256-byte block.
                    if (!this.printer.WriteData(packet, this.dataReceived.Length + command.Length))
                    {
                        MessageBox.Show(ResourceMine.SettingsFailure);
                    }
                    else
                    {
                        MessageBox.Show(ResourceMine.SettingsSuccess);
                        base.Close();
                    }
                }
                catch (FormatException)
                {
                    // An empty or non-numeric timer box stops ReplacePrintSetting, and nothing is
                    // written.
                    MessageBox.Show(ResourceMine.SettingsFailure);
                }
                catch (OverflowException)
                {
                    // A digit string too long for an int fails TryParse in CheckValue, so it is
                    // never clamped, and Convert.ToInt32 throws this exception.
                    MessageBox.Show(ResourceMine.SettingsFailure);
                }
                finally
                {
                    // The port is closed whether or not the write succeeded.
                    if (this.printer.IsPortOpen)
                    {
                        this.printer.ClosePort();
                    }
                }
            }
        }

        /// <summary>
        /// Setting Handled drops the keystroke. Pasted text does not raise KeyPress, so CheckValue
        /// still has to cope with non-numeric text.
        /// </summary>
        private void CheckImportNumber(object sender, KeyPressEventArgs e)
        {
            // Only digits and backspace are accepted, so a minus sign cannot be typed.
            if (((e.KeyChar < '0') || (e.KeyChar > '9')) && (e.KeyChar != '\b'))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// A shared TextChanged handler for both timer boxes, with sender choosing which one. Empty
        /// or non-numeric text is left as it is here and only fails at write time. For example,
        /// typing 70000 replaces the text with 65535.
        /// </summary>
        private void CheckValue(object sender, EventArgs e)
        {
            int value;
            if (sender == this.txtStandBy)
            {
                if (!int.TryParse(this.txtStandBy.Text.Trim(), out value))
                {
                    return;
                }
                // Setting Text raises TextChanged again. The second pass finds the value in range
                // and changes nothing.
                if (int.Parse(this.txtStandBy.Text.Trim()) > 0xffff)
                {
                    this.txtStandBy.Text = "65535";
                }
                if (int.Parse(this.txtStandBy.Text.Trim()) < 0)
                {
                    this.txtStandBy.Text = "0";
                }
            }
            else if (sender == this.txtPowerDown)
            {
                if (!int.TryParse(this.txtPowerDown.Text.Trim(), out value))
                {
                    return;
                }
                if (int.Parse(this.txtPowerDown.Text.Trim()) > 0xffff)
                {
                    this.txtPowerDown.Text = "65535";
                }
                if (int.Parse(this.txtPowerDown.Text.Trim()) < 0)
                {
                    this.txtPowerDown.Text = "0";
                }
            }
        }

        /// <summary>
        /// Both the read check and the write path use this sum. Bytes 0xFE and 0xFF are left out,
        /// so the stored checksum never counts toward itself.
        /// </summary>
        private int CreateCKSum()
        {
            int sum = 0;
            for (int i = 0; i < 0xfe; i++)
            {
                sum += this.dataReceived[i];
            }
            return sum;
        }

        /// <summary>
        /// Only the designer components are released. The printer passed to SetPrinter is not
        /// disposed here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void FormSetting_Load(object sender, EventArgs e)
        {
            // Only non-customer use may change the name. SetPrinter must be called before the form
            // loads, because Load reads through the printer.
            this.txtBluetoothName.Enabled = !this.IsCustomer;
            // ReadSettings may call Close during Load when the port cannot open or the block fails
            // its checks.
            this.ReadSettings();
        }
        /// <summary>
        /// Text, positions and combo entries come from the form's resources through
        /// ComponentResourceManager. The baud list has five entries, and SplitSetting's range test
        /// depends on that count. Both timer boxes are wired to CheckImportNumber and CheckValue,
        /// so the clamping also runs when SplitSetting assigns their text.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(FormSetting_MPD2));
            this.btnWrite = new Button();
            this.btnClose = new Button();
            this.label1 = new Label();
            this.txtDeviceClass = new TextBox();
            this.label3 = new Label();
            this.chkAutoConnect = new CheckBox();
            this.label5 = new Label();
            this.txtPassword = new TextBox();
            this.label7 = new Label();
            this.label12 = new Label();
            this.txtBluetoothName = new TextBox();
            this.label11 = new Label();
            this.label6 = new Label();
            this.cmbBaudRate = new ComboBox();
            this.label21 = new Label();
            this.txtPowerDown = new TextBox();
            this.label22 = new Label();
            this.label19 = new Label();
            this.txtStandBy = new TextBox();
            this.label20 = new Label();
            this.cmbFlowControl = new ComboBox();
            this.label9 = new Label();
            this.chkAlwaysVisible = new CheckBox();
            this.label2 = new Label();
            this.txtHostName = new TextBox();
            this.label4 = new Label();
            base.SuspendLayout();
            manager.ApplyResources(this.btnWrite, "btnWrite");
            this.btnWrite.ImageKey = ResourceMine.String1;
            this.btnWrite.Name = "btnWrite";
            this.btnWrite.UseVisualStyleBackColor = true;
            this.btnWrite.Click += new EventHandler(this.btnWrite_Click);
            manager.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.ImageKey = ResourceMine.String1;
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            manager.ApplyResources(this.label1, "label1");
            this.label1.ImageKey = ResourceMine.String1;
            this.label1.Name = "label1";
            manager.ApplyResources(this.txtDeviceClass, "txtDeviceClass");
            this.txtDeviceClass.Name = "txtDeviceClass";
            manager.ApplyResources(this.label3, "label3");
            this.label3.ImageKey = ResourceMine.String1;
            this.label3.Name = "label3";
            manager.ApplyResources(this.chkAutoConnect, "chkAutoConnect");
            this.chkAutoConnect.ImageKey = ResourceMine.String1;
            this.chkAutoConnect.Name = "chkAutoConnect";
            this.chkAutoConnect.UseVisualStyleBackColor = true;
            manager.ApplyResources(this.label5, "label5");
            this.label5.ImageKey = ResourceMine.String1;
            this.label5.Name = "label5";
            manager.ApplyResources(this.txtPassword, "txtPassword");
            this.txtPassword.Name = "txtPassword";
            manager.ApplyResources(this.label7, "label7");
            this.label7.ImageKey = ResourceMine.String1;
            this.label7.Name = "label7";
            manager.ApplyResources(this.label12, "label12");
            this.label12.ImageKey = ResourceMine.String1;
            this.label12.Name = "label12";
            manager.ApplyResources(this.txtBluetoothName, "txtBluetoothName");
            this.txtBluetoothName.Name = "txtBluetoothName";
            manager.ApplyResources(this.label11, "label11");
            this.label11.ImageKey = ResourceMine.String1;
            this.label11.Name = "label11";
            manager.ApplyResources(this.label6, "label6");
            this.label6.ImageKey = ResourceMine.String1;
            this.label6.Name = "label6";
            manager.ApplyResources(this.cmbBaudRate, "cmbBaudRate");
            this.cmbBaudRate.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbBaudRate.FormattingEnabled = true;
            this.cmbBaudRate.Items.AddRange(new object[] { manager.GetString("cmbBaudRate.Items"), manager.GetString("cmbBaudRate.Items1"), manager.GetString("cmbBaudRate.Items2"), manager.GetString("cmbBaudRate.Items3"), manager.GetString("cmbBaudRate.Items4") });
            this.cmbBaudRate.Name = "cmbBaudRate";
            manager.ApplyResources(this.label21, "label21");
            this.label21.ImageKey = ResourceMine.String1;
            this.label21.Name = "label21";
            manager.ApplyResources(this.txtPowerDown, "txtPowerDown");
            this.txtPowerDown.Name = "txtPowerDown";
            this.txtPowerDown.TextChanged += new EventHandler(this.CheckValue);
            this.txtPowerDown.KeyPress += new KeyPressEventHandler(this.CheckImportNumber);
            manager.ApplyResources(this.label22, "label22");
            this.label22.ImageKey = ResourceMine.String1;
            this.label22.Name = "label22";
            manager.ApplyResources(this.label19, "label19");
            this.label19.ImageKey = ResourceMine.String1;
            this.label19.Name = "label19";
            manager.ApplyResources(this.txtStandBy, "txtStandBy");
            this.txtStandBy.Name = "txtStandBy";
            this.txtStandBy.TextChanged += new EventHandler(this.CheckValue);
            this.txtStandBy.KeyPress += new KeyPressEventHandler(this.CheckImportNumber);
            manager.ApplyResources(this.label20, "label20");
            this.label20.ImageKey = ResourceMine.String1;
            this.label20.Name = "label20";
            manager.ApplyResources(this.cmbFlowControl, "cmbFlowControl");
            this.cmbFlowControl.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbFlowControl.FormattingEnabled = true;
            this.cmbFlowControl.Items.AddRange(new object[] { manager.GetString("cmbFlowControl.Items"), manager.GetString("cmbFlowControl.Items1") });
            this.cmbFlowControl.Name = "cmbFlowControl";
            manager.ApplyResources(this.label9, "label9");
            this.label9.ImageKey = ResourceMine.String1;
            this.label9.Name = "label9";
            manager.ApplyResources(this.chkAlwaysVisible, "chkAlwaysVisible");
            this.chkAlwaysVisible.ImageKey = ResourceMine.String1;
            this.chkAlwaysVisible.Name = "chkAlwaysVisible";
            this.chkAlwaysVisible.UseVisualStyleBackColor = true;
            manager.ApplyResources(this.label2, "label2");
            this.label2.ImageKey = ResourceMine.String1;
            this.label2.Name = "label2";
            manager.ApplyResources(this.txtHostName, "txtHostName");
            this.txtHostName.Name = "txtHostName";
            manager.ApplyResources(this.label4, "label4");
            this.label4.ImageKey = ResourceMine.String1;
            this.label4.Name = "label4";
            manager.ApplyResources(this, "$this");
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.label2);
            base.Controls.Add(this.txtHostName);
            base.Controls.Add(this.label4);
            base.Controls.Add(this.chkAlwaysVisible);
            base.Controls.Add(this.cmbFlowControl);
            base.Controls.Add(this.label9);
            base.Controls.Add(this.label6);
            base.Controls.Add(this.cmbBaudRate);
            base.Controls.Add(this.label21);
            base.Controls.Add(this.txtPowerDown);
            base.Controls.Add(this.label22);
            base.Controls.Add(this.label19);
            base.Controls.Add(this.txtStandBy);
            base.Controls.Add(this.label20);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.txtDeviceClass);
            base.Controls.Add(this.label3);
            base.Controls.Add(this.chkAutoConnect);
            base.Controls.Add(this.label5);
            base.Controls.Add(this.txtPassword);
            base.Controls.Add(this.label7);
            base.Controls.Add(this.label12);
            base.Controls.Add(this.txtBluetoothName);
            base.Controls.Add(this.label11);
            base.Controls.Add(this.btnClose);
            base.Controls.Add(this.btnWrite);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "FormSetting_MPD2";
            base.ShowIcon = false;
            base.Load += new EventHandler(this.FormSetting_Load);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Decodes into the controls only a block that passes both the leading-byte test and the
        /// checksum test. Every failure shows a message and closes the dialog.
        /// </summary>
        private void ReadSettings()
        {
            int readCount = 0;
            if (!this.printer.IsPortOpen)
            {
                this.printer.TryOpenPort();
            }
            if (!this.printer.IsPortOpen)
            {
                MessageBox.Show(ResourceMine.connectFailure);
                base.Close();
            }
            else
            {
                byte[] command = new byte[] { 0x12, 0x62 };
                this.printer.WriteData(command, command.Length);
                // This gives the printer time to answer the 0x12 0x62 read command before the port
                // is read.
                Thread.Sleep(200);
                readCount = this.printer.ReadData(ref this.dataReceived);
                // A zero checksum with fewer than 256 bytes read means the block arrived in parts.
                // A second read appends the rest at offset readCount.
                if (((this.dataReceived[0xfe] == 0) && (this.dataReceived[0xff] == 0)) && (readCount != 0x100))
                {
                    Thread.Sleep(200);
                    byte[] rest = new byte[0x100];
                    // rest has its own 256 bytes. Only restCount of them are copied, placed
                    // directly after the first part.
                    int restCount = this.printer.ReadData(ref rest);
                    for (int i = 0; i < restCount; i++)
                    {
                        this.dataReceived[readCount + i] = rest[i];
                    }
                }
                // The sum is computed over the merged block, so a block read in two parts is
                // checked as a whole.
                int checksum = this.CreateCKSum();
                // Byte 0 must be 120 for the block to count as a settings block. Otherwise the
                // dialog closes without filling any field.
                if (this.dataReceived[0] != 120)
                {
                    MessageBox.Show(ResourceMine.ReadDataNotSucess);
                    this.printer.ClosePort();
                    base.Close();
                }
                else if ((this.dataReceived[0xfe] != (checksum % 0x100)) || (this.dataReceived[0xff] != (checksum / 0x100)))
                {
                    // The mismatch is reported when either stored byte differs from the low or
                    // high byte of the recomputed sum.
                    MessageBox.Show(ResourceMine.CheckCodeMismatched);
                    this.printer.ClosePort();
                    base.Close();
                }
                else
                {
                    // The port is closed, but dataReceived keeps the block, which btnWrite_Click
                    // later edits and resends.
                    this.SplitSetting();
                    this.printer.ClosePort();
                }
            }
        }

        /// <summary>
        /// Encodes the controls into fixed offsets in dataReceived. Each offset and width must
        /// match SplitSetting, or a read followed by a write would move values to the wrong bytes.
        /// </summary>
        private void ReplacePrintSetting()
        {
            // Encoding.Default is the system ANSI code page. Fields are cut by byte count, not
            // character count, and padded with zeros. The name takes 10 bytes at offset 10.
            byte[] nameBytes = Encoding.Default.GetBytes(this.txtBluetoothName.Text);
            // For example, a 12-byte name keeps only its first 10 bytes, and a 4-byte name writes
            // 4 bytes followed by 6 zeros.
            for (int i = 0; i < 10; i++)
            {
                if (i < nameBytes.Length)
                {
                    this.dataReceived[10 + i] = nameBytes[i];
                }
                else
                {
                    this.dataReceived[10 + i] = 0;
                }
            }
            // The PIN takes 6 bytes at offsets 20 to 25.
            byte[] pinBytes = Encoding.Default.GetBytes(this.txtPassword.Text);
            for (int j = 0; j < 6; j++)
            {
                if (j < pinBytes.Length)
                {
                    this.dataReceived[20 + j] = pinBytes[j];
                }
                else
                {
                    this.dataReceived[20 + j] = 0;
                }
            }
            // Offset 0x37 holds the always-visible flag.
            this.dataReceived[0x37] = this.chkAlwaysVisible.Checked ? ((byte) 0xaa) : ((byte) 0x55);
            // The two flags use opposite codes. Always-visible is on at 0xAA and off at 0x55.
            // Auto-connect is on at 0x55 and off at 0xAA (170).
            this.dataReceived[0x26] = this.chkAutoConnect.Checked ? ((byte) 0x55) : ((byte) 170);
            // A disabled host name box was never loaded, so the stored name goes back unchanged.
            byte[] hostNameBytes = Encoding.Default.GetBytes(this.txtHostName.Text);
            // The Enabled test is part of the loop condition, so when the box is disabled the loop
            // body never runs.
            for (int k = 0; k < 15 && this.txtHostName.Enabled; k++)
            {
                if (k < hostNameBytes.Length)
                {
                    this.dataReceived[0x27 + k] = hostNameBytes[k];
                }
                else
                {
                    this.dataReceived[0x27 + k] = 0;
                }
            }
            // The device class takes 6 bytes at 0x49 to 0x4E and is cut or zero-padded the same
            // way as the name.
            byte[] deviceClassBytes = Encoding.Default.GetBytes(this.txtDeviceClass.Text);
            for (int m = 0; m < 6; m++)
            {
                this.dataReceived[0x49 + m] = (m < deviceClassBytes.Length) ? deviceClassBytes[m] : ((byte) 0);
            }
            // Combo index 0 is stored as 5 and index n as n - 1. For example, index 3 writes 2.
            if (this.cmbBaudRate.SelectedIndex == 0)
            {
                this.dataReceived[4] = 5;
            }
            else
            {
                this.dataReceived[4] = (byte) (this.cmbBaudRate.SelectedIndex - 1);
            }
            // Flow control is stored as index + 1. SplitSetting maps 1 to index 0 and any other
            // value to index 1.
            this.dataReceived[5] = (byte) (this.cmbFlowControl.SelectedIndex + 1);
            // The timers are 16-bit little-endian values. For example, 300 writes 0x2C at 0x1A and
            // 0x01 at 0x1B. CheckValue keeps the text within 0 to 65535, so the high byte fits.
            this.dataReceived[0x1a] = (byte) (Convert.ToInt32(this.txtStandBy.Text) % 0x100);
            this.dataReceived[0x1b] = (byte) (Convert.ToInt32(this.txtStandBy.Text) / 0x100);
            // The power-down timer uses the same layout at 0x1C and 0x1D. For example, 65535
            // writes 0xFF to both bytes.
            this.dataReceived[0x1c] = (byte) (Convert.ToInt32(this.txtPowerDown.Text) % 0x100);
            this.dataReceived[0x1d] = (byte) (Convert.ToInt32(this.txtPowerDown.Text) / 0x100);
        }

        /// <summary>
        /// Decodes dataReceived into the controls, the inverse of ReplacePrintSetting. Setting a
        /// timer box's text raises CheckValue, which leaves the value alone because two bytes never
        /// exceed 65535.
        /// </summary>
        private void SplitSetting()
        {
            byte[] nameBytes = new byte[10];
            for (int i = 0; i < nameBytes.Length; i++)
            {
                nameBytes[i] = this.dataReceived[10 + i];
            }
            // GetString does not stop at zero bytes, so the padding shows up as '\0' characters in
            // the box. These encode back to zeros on write.
            this.txtBluetoothName.Text = Encoding.Default.GetString(nameBytes);
            byte[] pinBytes = new byte[6];
            for (int j = 0; j < pinBytes.Length; j++)
            {
                pinBytes[j] = this.dataReceived[20 + j];
            }
            this.txtPassword.Text = Encoding.Default.GetString(pinBytes);
            // Only 0xAA counts as always visible. Any other byte, not just 0x55, leaves the box
            // clear.
            this.chkAlwaysVisible.Checked = this.dataReceived[0x37] == 170;
            // Only 0x55 counts as auto-connect. Any other byte clears the box and, below, disables
            // the host name.
            this.chkAutoConnect.Checked = this.dataReceived[0x26] == 0x55;
            // The host name is loaded only when auto-connect is set. Otherwise the box is
            // disabled.
            if (this.chkAutoConnect.Checked)
            {
                byte[] hostNameBytes = new byte[15];
                for (int k = 0; k < hostNameBytes.Length; k++)
                {
                    hostNameBytes[k] = this.dataReceived[0x27 + k];
                }
                this.txtHostName.Text = Encoding.Default.GetString(hostNameBytes);
                this.txtHostName.Enabled = true;
            }
            else
            {
                this.txtHostName.Enabled = false;
            }
            // Byte b selects index b + 1 while b is below Items.Count - 1, which is 4 with the
            // five entries, and index 0 otherwise. For example, 2 selects index 3, which writes 2
            // back, and 5 selects index 0, which writes 5 back.
            if ((this.dataReceived[4] < this.cmbBaudRate.Items.Count - 1) && (this.dataReceived[4] >= 0))
            {
                this.cmbBaudRate.SelectedIndex = this.dataReceived[4] + 1;
            }
            else
            {
                this.cmbBaudRate.SelectedIndex = 0;
            }
            this.cmbFlowControl.SelectedIndex = (this.dataReceived[5] == 1) ? 0 : 1;
            // Rebuilds the little-endian value. For example, 0x10 at 0x1A and 0x27 at 0x1B give
            // 0x27 * 256 + 0x10 = 10000.
            this.txtStandBy.Text = ((this.dataReceived[0x1b] * 0x100) + this.dataReceived[0x1a]).ToString();
            this.txtPowerDown.Text = ((this.dataReceived[0x1d] * 0x100) + this.dataReceived[0x1c]).ToString();
            byte[] deviceClassBytes = new byte[6];
            for (int m = 0; m < deviceClassBytes.Length; m++)
            {
                deviceClassBytes[m] = this.dataReceived[0x49 + m];
            }
            // As with the name and PIN, zero padding stays in the text as '\0' characters.
            this.txtDeviceClass.Text = Encoding.Default.GetString(deviceClassBytes);
        }
        #region 其他方法
        /// <summary>
        /// Stores the printer used by ReadSettings and btnWrite_Click.
        /// </summary>
        public void SetPrinter(BasePrinter print)
        {
            this.printer = print;
        }
        #endregion
    }
}
