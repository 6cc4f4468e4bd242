/*
 * Reads a 256-byte configuration block from a Bluetooth printer through a BasePrinter, shows its
 * fields in the form's controls, and writes an edited block back. On Load, the codepage list is
 * filled, then ReadSettings sends the read command and fills dataReceived, checks its header byte
 * and checksum, and SplitSetting decodes fields at fixed offsets. btnWrite_Click validates the
 * text, ReplacePrintSetting patches the same buffer in place, the checksum is recomputed into the
 * last two bytes, and the whole block is sent after the write command. Bytes the form does not
 * edit go back exactly as they were read. SetPrinter must be called before the form loads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using BRITETO.Printer;
using BRITETO.Printer.PrinterConfigure;

namespace BRITETO.PrinterSetting
{
    public class FormSetting_MPT2BT4 : Form
    {
        //codepage 打印机支持
        const int CODEPAGE_DALNERIX = 1;

        /// <summary>
        /// When true (the default), the Bluetooth name box is disabled at load, so the name can
        /// only be edited when a caller sets this to false first.
        /// </summary>
        public bool IsCustomer = true;

        static byte[] writeByte = new byte[5];

        private bool IsESC = true;

        /// <summary>
        /// Set by SetPrinter; every port open, read, write and close in this form goes through it,
        /// and Load dereferences it.
        /// </summary>
        private BasePrinter printer = null;
        /// <summary>
        /// 设置打印机相关参数
        /// 传入相关打印机指针
        /// </summary>
        /// <param name="print"></param>
        public void SetPrinter(BasePrinter print)
        {
            printer = print;
        }

        public FormSetting_MPT2BT4()
        {
            InitializeComponent();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            //关闭窗体
            this.Close();
        }

        #region 初始化界面参数

        /// <summary>
        /// The codepage list is filled before ReadSettings because SplitSetting sets
        /// cmbCodepage.Text, which in a DropDownList can only select an item already in the list.
        /// </summary>
        private void FormSetting_Load(object sender, EventArgs e)
        {
            this.txtBluetoothName.Enabled = !this.IsCustomer;

            //读取数据
            InitCodepage();
            ReadSettings();
        }
        private void InitCodepage()
        {
            string[] codePageNames = printer.GetCodePageList(BasePrinter.CODEPAGE_DALNERIX);

            this.cmbCodepage.Items.Clear();
            for (int i = 0; i < codePageNames.Length; i++)
            {
                this.cmbCodepage.Items.Add(codePageNames[i]);
            }
        }
        /// <summary>
        /// In-memory image of the printer's 256-byte configuration block. ReadSettings fills it,
        /// SplitSetting decodes it, ReplacePrintSetting patches it and CreateCKSum sums it. Byte 0
        /// is the 0x78 header, and bytes 254 (low) and 255 (high) hold the checksum.
        /// </summary>
        byte[] dataReceived = new byte[256];

        /// <summary>
        /// 读取打印机的数据
        /// </summary>
        private void ReadSettings()
        {
            // The read request is 0x12 0x62; btnWrite_Click uses 0x12 0x63 for the write.
            byte[] readCommand = new byte[2];
            readCommand[0] = 0x12;
            readCommand[1] = 0x62;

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

            //先向打印机写数据
            printer.WriteData(readCommand, readCommand.Length);
            //延迟200ms
            System.Threading.Thread.Sleep(200);
            // ReadData returns the number of bytes received; the 200 ms sleep before it gives the
            // printer time to answer.
            int dataLength = printer.ReadData(ref dataReceived);

            // Both checksum bytes still zero with fewer than 256 bytes read means the reply
            // arrived in two parts. The second part is appended at offset dataLength; for example,
            // 200 bytes then 56 fills indices 200 to 255.
            if (dataReceived[dataReceived.Length - 2] == 0
                    && dataReceived[dataReceived.Length - 1] == 0
                    && dataLength != dataReceived.Length)
            {
                // 第二次读取
                byte[] dataTemp = new byte[256];
                int dataLengthTemp = printer.ReadData(ref dataTemp);
                for (int i = 0; i < dataLengthTemp; i++)
                {
                    dataReceived[dataLength + i] = dataTemp[i];
                }
            }
            int ckSum = CreateCKSum();
            if (dataReceived[0] != 0x78)
            {
                MessageBox.Show(ResourceMine.ReadDataNotSucess);
                printer.ClosePort();
                this.Close();
                return;
            }
            // The checksum is stored little-endian. For a sum of 4660 (0x1234), byte 254 must be
            // 0x34 and byte 255 must be 0x12.
            if (dataReceived[dataReceived.Length - 2] != (ckSum % 256)
                || dataReceived[dataReceived.Length - 1] != (ckSum / 256))
            {
                MessageBox.Show(ResourceMine.CheckCodeMismatched);
                printer.ClosePort();
                this.Close();
                return;
            }
            // Fields are decoded only after both the header and checksum checks pass. Every exit
            // path after the port opens closes it again.
            SplitSetting();

            printer.ClosePort();
        }
        /// <summary>
        /// 配置参数
        /// </summary>
        private void SplitSetting()
        {
            // The name occupies bytes 10–27 and is decoded with the system default code page. Zero
            // padding becomes NUL characters, which encode back to zero bytes on write.
            byte[] nameBytes = new byte[18];
            //读取打印机名称[10...27]
            for (int i = 0; i < nameBytes.Length; i++)
            {
                nameBytes[i] = dataReceived[10 + i];
            }
            this.txtBluetoothName.Text = Encoding.Default.GetString(nameBytes);
            //6位简易配对密码28~33
            byte[] passwordBytes = new byte[6];
            for (int i = 0; i < passwordBytes.Length; i++)
            {
                passwordBytes[i] = dataReceived[28 + i];
            }
            txtPassword.Text = Encoding.Default.GetString(passwordBytes);

            // Only the value 1 at byte 43 checks the box; any other value clears it.
            if (dataReceived[43] == 1)
            {
                chkSimplePairing.Checked = true;
            }
            else
            {
                chkSimplePairing.Checked = false;
            }

            #region 串口
            // Byte 45 holds the codepage. Here its decimal text is passed as the second argument
            // and the result is used as display text. ReplacePrintSetting passes the selected name
            // as the first argument instead.
            this.cmbCodepage.Text = printer.GetCodeTableIndex("", dataReceived[45].ToString());
            // Byte 4 is used directly as the list index over the five baud items, and a value
            // outside the list falls back to item 0. ReplacePrintSetting writes the index back
            // unchanged.
            if (dataReceived[4] < this.cmbBaudRate.Items.Count)
            {
                this.cmbBaudRate.SelectedIndex = dataReceived[4];
            }
            else
            {
                this.cmbBaudRate.SelectedIndex = 0;
            }

            // A value of 1 at byte 5 selects item 0 and anything else selects item 1. The write
            // stores index + 1, so item 1 writes 2.
            this.cmbFlowControl.SelectedIndex = (dataReceived[5] == 1 ? 0 : 1);

            // A value of 2 at byte 66 selects item 0 and anything else selects item 1. The write
            // maps item 0 to 2 and item 1 to 1.
            this.cmbDataBits.SelectedIndex = (dataReceived[66] == 2 ? 0 : 1);

            #region 奇偶位选项
            // Byte values 8 and 9 select items 1 and 2 (value − 7). A value of 0 or anything from
            // 10 upward selects item 0. The write stores 0 for item 0 and otherwise index + 7.
            if (dataReceived[67] > 0 && dataReceived[67] < 10)
            {
                this.cmbParity.SelectedIndex = dataReceived[67] - 7;
            }
            else
            {
                this.cmbParity.SelectedIndex = 0;
            }
            #endregion

            if (dataReceived[68] < this.cmbStopBits.Items.Count)
            {
                this.cmbStopBits.SelectedIndex = dataReceived[68];
            }
            else
            {
                this.cmbStopBits.SelectedIndex = 0;
            }
            #endregion

            #region 电源管理
            // 16-bit little-endian values: bytes 34/35 hold standby and 36/37 hold power-down. For
            // example, 44 and 1 give 1 × 256 + 44 = 300.
            txtStandBy.Text = (dataReceived[35] * 256 + dataReceived[34]).ToString();
            txtPowerDown.Text = (dataReceived[37] * 256 + dataReceived[36]).ToString();
            #endregion

            #region 打印指令管理
            // Byte 42 is a direct index into the ten density items.
            if (dataReceived[42] < cmbPrintDensity.Items.Count)          //打印浓度
            {
                cmbPrintDensity.SelectedIndex = dataReceived[42];
            }
            else
            {
                cmbPrintDensity.SelectedIndex = 0;
            }

            // Byte 65 maps 12, 8 and 9 to items 0, 1 and 2; any other value shows item 0.
            // ReplacePrintSetting applies the reverse mapping.
            if (dataReceived[65] == 12)             //英文字体
            {
                cmbEnglishFontMode.SelectedIndex = 0;
            }
            else if (dataReceived[65] == 8)
            {
                cmbEnglishFontMode.SelectedIndex = 1;
            }
            else if (dataReceived[65] == 9)
            {
                cmbEnglishFontMode.SelectedIndex = 2;
            }
            else
            {
                cmbEnglishFontMode.SelectedIndex = 0;
            }
            // Mark length is stored at bytes 40/41 and maximum feed at 38/39, each low byte first.
            txtMaxMarkLength.Text = (dataReceived[41] * 256 + dataReceived[40]).ToString();
            txtMaxLengthFeed.Text = (dataReceived[39] * 256 + dataReceived[38]).ToString();
            #endregion
        }
        #endregion

        #region 校验数据
        /// <summary>
        /// Rejects the name or password when any byte of its default-code-page encoding is above
        /// 0x80. Length is not checked here; ReplacePrintSetting cuts the name to 18 bytes and the
        /// password to 6.
        /// </summary>
        private bool CheckValid()
        {
            byte[] nameBytes = System.Text.Encoding.Default.GetBytes(txtBluetoothName.Text);

            for (int i = 0; i < nameBytes.Length; i++)
            {
                if (nameBytes[i] < 0x00 || nameBytes[i] > 0x80)
                {
                    MessageBox.Show(ResourceMine.BTNameError);
                    return false;
                }
            }

            byte[] passwordBytes = System.Text.Encoding.Default.GetBytes(txtPassword.Text);

            for (int i = 0; i < passwordBytes.Length; i++)
            {
                if (passwordBytes[i] < 0x00 || passwordBytes[i] > 0x80)
                {
                    MessageBox.Show(ResourceMine.BTPWDeError);
                    return false;
                }
            }
            return true;
        }
        #endregion

        /// <summary>
        /// Equals 1 while a write is in progress. A second entry into btnWrite_Click sees 2 and
        /// returns without sending, and the finally block resets it to 0.
        /// </summary>
        int intSettingCount = 0;

        private void btnWrite_Click(object sender, EventArgs e)
        {
            #region 字符串确认

            if (!CheckValid())
            {
                return;
            }
            #endregion

            intSettingCount++;
            if (intSettingCount > 1)
            {
                intSettingCount = 0;
                return;
            }

            byte[] writeCommand = new byte[2];
            writeCommand[0] = 0x12;
            writeCommand[1] = 0x63;

            try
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

                // The buffer is patched before the checksum is computed, because the sum must
                // cover the new values. If a number box fails to convert, the fields before it are
                // already changed in dataReceived.
                ReplacePrintSetting();
                int ckSum = CreateCKSum();
                dataReceived[254] = (byte)(ckSum % 256);
                dataReceived[255] = (byte)(ckSum / 256);
                // The command goes first and the block follows. If the command write fails, the
                // block is not sent.
                if (!printer.WriteData(writeCommand, writeCommand.Length))
                {
                    MessageBox.Show(ResourceMine.SettingsFailure);
                    return;
                }

                if (!printer.WriteData(dataReceived, dataReceived.Length))
                {
                    MessageBox.Show(ResourceMine.SettingsFailure);
                    return;
                }
                else
                {
                    MessageBox.Show(ResourceMine.SettingsSuccess);
                    this.Close();
                }
            }
            catch (FormatException)
            {
                // A number box that is empty, not an integer or too large: nothing was sent.
                MessageBox.Show(ResourceMine.SettingsFailure);
            }
            catch (OverflowException)
            {
                MessageBox.Show(ResourceMine.SettingsFailure);
            }
            finally
            {
                // Runs on every path, including the early return when the port could not be
                // opened, in which case IsPortOpen is false and nothing is closed.
                intSettingCount = 0;
                if (printer.IsPortOpen)
                {
                    printer.ClosePort();
                }
            }
        }

        /// <summary>
        /// 替换数据缓存区
        /// </summary>
        private void ReplacePrintSetting()
        {
            //蓝牙名称
            byte[] nameBytes = Encoding.Default.GetBytes(this.txtBluetoothName.Text);
            // The name is written as exactly 18 bytes: longer text is cut off and shorter text is
            // zero-padded. For example, "AB" becomes 0x41 0x42 followed by 16 zeros.
            for (int i = 0; i < 18; i++)
            {
                if (i < nameBytes.Length)
                {
                    dataReceived[10 + i] = nameBytes[i];
                }
                else
                {
                    dataReceived[10 + i] = 0x00;
                }
            }
            //配对代码
            byte[] passwordBytes = Encoding.Default.GetBytes(this.txtPassword.Text);
            // The password is handled the same way, in 6 bytes at offsets 28–33.
            for (int i = 0; i < 6 ; i++)
            {
                if (i < passwordBytes.Length)
                {
                    dataReceived[28 + i] = passwordBytes[i];
                }
                else
                {
                    dataReceived[28 + i] = 0x00;
                }
            }

            #region 简易配对
            if (chkSimplePairing.Checked)
            {
                dataReceived[43] = 1;
            }
            else
            {
                dataReceived[43] = 0;
            }
            #endregion

            // Convert.ToByte throws FormatException or OverflowException if the returned text is
            // not a number from 0 to 255; btnWrite_Click catches both.
            dataReceived[45] = Convert.ToByte(printer.GetCodeTableIndex(this.cmbCodepage.Text, ""));

            dataReceived[4] = (byte)cmbBaudRate.SelectedIndex;
            dataReceived[5] = (byte)(cmbFlowControl.SelectedIndex + 1);

            dataReceived[66] = (byte)(cmbDataBits.SelectedIndex == 0 ? 2 : 1);

            #region 奇偶位选项
            if (this.cmbParity.SelectedIndex == 0)
            {
                dataReceived[67] = 0;
            }
            else
            {
                dataReceived[67] = (byte)(this.cmbParity.SelectedIndex + 7);
            }
            #endregion

            dataReceived[68] = (byte)cmbStopBits.SelectedIndex;
            // Each value is split into low and high bytes; 300 gives 44 and 1. CheckValue keeps
            // typed values at or below 65535, so the high byte fits in one byte.
            dataReceived[34] = (byte)(Convert.ToInt32(txtStandBy.Text) % 256);
            dataReceived[35] = (byte)(Convert.ToInt32(txtStandBy.Text) / 256);
            dataReceived[36] = (byte)(Convert.ToInt32(txtPowerDown.Text) % 256);
            dataReceived[37] = (byte)(Convert.ToInt32(txtPowerDown.Text) / 256);

            #region 打印浓度
            dataReceived[42] = (byte)cmbPrintDensity.SelectedIndex;
            #endregion

            #region 英文字体
            if (cmbEnglishFontMode.SelectedIndex == 0)
            {
                dataReceived[65] = 12;
            }
            else if (cmbEnglishFontMode.SelectedIndex == 1)
            {
                dataReceived[65] = 8;
            }
            else if (cmbEnglishFontMode.SelectedIndex == 2)
            {
                dataReceived[65] = 9;
            }
            else
            {
                dataReceived[65] = 12;
            }
            #endregion
            // CheckValue limits the feed value to 500, so its high byte is at most 1.
            dataReceived[38] = (byte)(Convert.ToInt32(txtMaxLengthFeed.Text) % 256);
            dataReceived[39] = (byte)(Convert.ToInt32(txtMaxLengthFeed.Text) / 256);
            dataReceived[40] = (byte)(Convert.ToInt32(txtMaxMarkLength.Text) % 256);
            dataReceived[41] = (byte)(Convert.ToInt32(txtMaxMarkLength.Text) / 256);
        }
        /// <summary>
        /// 计算前254位数据之和
        /// </summary>
        /// <returns></returns>
        private int CreateCKSum()
        {
            int ckSum = 0;
            //计算前254位检验值之和
            for (int i = 0; i < 254; i++)
            {
                ckSum = ckSum + dataReceived[i];
            }
            return ckSum;
        }
        #region 输入验证

        /// <summary>
        /// KeyPress filter for the four numeric boxes. It suppresses any typed key other than
        /// '0'–'9' (0x30–0x39), '.' and backspace (0x08).
        /// </summary>
        private void CheckImportNumber(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar > 0x39 || e.KeyChar < 0x30)
                && e.KeyChar != '.' && e.KeyChar != 0x08)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// TextChanged handler that clamps the number in the sending box. Text that does not parse
        /// as an integer (empty, or containing '.') is left alone. Setting Text raises TextChanged
        /// again, which then finds the value in range.
        /// </summary>
        private void CheckValue(object sender, EventArgs e)
        {
            int value;
            if (!int.TryParse(((TextBox)sender).Text.Trim(), out value))
            {
                return;
            }
            if (sender == this.txtMaxMarkLength)
            {
                if (int.Parse(this.txtMaxMarkLength.Text.Trim()) > 65535)
                {
                    this.txtMaxMarkLength.Text = "65535";
                }
                if (int.Parse(this.txtMaxMarkLength.Text.Trim()) < 0)
                {
                    this.txtMaxMarkLength.Text = "0";
                }
            }
            else if (sender == this.txtMaxLengthFeed)
            {
                if (int.Parse(this.txtMaxLengthFeed.Text.Trim()) > 500)
                {
                    this.txtMaxLengthFeed.Text = "500";
                }
                if (int.Parse(this.txtMaxLengthFeed.Text.Trim()) < 0)
                {
                    this.txtMaxLengthFeed.Text = "0";
                }
            }
            else if (sender == this.txtStandBy)
            {
                if (int.Parse(this.txtStandBy.Text.Trim()) > 65535)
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
                if (int.Parse(this.txtPowerDown.Text.Trim()) > 65535)
                {
                    this.txtPowerDown.Text = "65535";
                }
                if (int.Parse(this.txtPowerDown.Text.Trim()) < 0)
                {
                    this.txtPowerDown.Text = "0";
                }
            }
        }
        #endregion

        #region 窗体设计器生成的代码

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer's component container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls from localizable resources. It wires Load, both button clicks, and
        /// CheckImportNumber plus CheckValue on the four numeric boxes. The item counts added here
        /// (baud 5, flow 2, data bits 2, parity 3, stop bits 2, density 10, font 3) bound the index
        /// mappings in SplitSetting and ReplacePrintSetting.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSetting_MPT2BT4));
            this.btnWrite = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.chkSimplePairing = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.txtBluetoothName = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.cmbCodepage = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cmbDataBits = new System.Windows.Forms.ComboBox();
            this.cmbStopBits = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.cmbParity = new System.Windows.Forms.ComboBox();
            this.cmbBaudRate = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cmbFlowControl = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.txtMaxLengthFeed = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtMaxMarkLength = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbEnglishFontMode = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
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
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnWrite
            // 
            resources.ApplyResources(this.btnWrite, "btnWrite");
            this.btnWrite.ImageKey = ResourceMine.String1;
            this.btnWrite.Name = "btnWrite";
            this.btnWrite.UseVisualStyleBackColor = true;
            this.btnWrite.Click += new System.EventHandler(this.btnWrite_Click);
            // 
            // btnClose
            // 
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.ImageKey = ResourceMine.String1;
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
            this.tabPage1.Controls.Add(this.chkSimplePairing);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.txtPassword);
            this.tabPage1.Controls.Add(this.label7);
            this.tabPage1.Controls.Add(this.label12);
            this.tabPage1.Controls.Add(this.txtBluetoothName);
            this.tabPage1.Controls.Add(this.label11);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.ToolTipText = ResourceMine.String1;
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // chkSimplePairing
            // 
            resources.ApplyResources(this.chkSimplePairing, "chkSimplePairing");
            this.chkSimplePairing.ImageKey = ResourceMine.String1;
            this.chkSimplePairing.Name = "chkSimplePairing";
            this.chkSimplePairing.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.ImageKey = ResourceMine.String1;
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
            this.label7.ImageKey = ResourceMine.String1;
            this.label7.Name = "label7";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.ImageKey = ResourceMine.String1;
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
            this.label11.ImageKey = ResourceMine.String1;
            this.label11.Name = "label11";
            // 
            // tabPage3
            // 
            resources.ApplyResources(this.tabPage3, "tabPage3");
            this.tabPage3.Controls.Add(this.cmbCodepage);
            this.tabPage3.Controls.Add(this.label2);
            this.tabPage3.Controls.Add(this.groupBox2);
            this.tabPage3.Controls.Add(this.label23);
            this.tabPage3.Controls.Add(this.txtMaxLengthFeed);
            this.tabPage3.Controls.Add(this.label24);
            this.tabPage3.Controls.Add(this.label1);
            this.tabPage3.Controls.Add(this.txtMaxMarkLength);
            this.tabPage3.Controls.Add(this.label3);
            this.tabPage3.Controls.Add(this.cmbEnglishFontMode);
            this.tabPage3.Controls.Add(this.label4);
            this.tabPage3.Controls.Add(this.label21);
            this.tabPage3.Controls.Add(this.txtPowerDown);
            this.tabPage3.Controls.Add(this.label22);
            this.tabPage3.Controls.Add(this.label19);
            this.tabPage3.Controls.Add(this.txtStandBy);
            this.tabPage3.Controls.Add(this.label20);
            this.tabPage3.Controls.Add(this.cmbPrintDensity);
            this.tabPage3.Controls.Add(this.label10);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.ToolTipText = ResourceMine.String1;
            this.tabPage3.UseVisualStyleBackColor = true;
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
            this.label2.ImageKey = ResourceMine.String1;
            this.label2.Name = "label2";
            // 
            // groupBox2
            // 
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Controls.Add(this.cmbDataBits);
            this.groupBox2.Controls.Add(this.cmbStopBits);
            this.groupBox2.Controls.Add(this.label16);
            this.groupBox2.Controls.Add(this.label15);
            this.groupBox2.Controls.Add(this.label18);
            this.groupBox2.Controls.Add(this.cmbParity);
            this.groupBox2.Controls.Add(this.cmbBaudRate);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.cmbFlowControl);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // cmbDataBits
            // 
            resources.ApplyResources(this.cmbDataBits, "cmbDataBits");
            this.cmbDataBits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDataBits.FormattingEnabled = true;
            this.cmbDataBits.Items.AddRange(new object[] {
            resources.GetString("cmbDataBits.Items"),
            resources.GetString("cmbDataBits.Items1")});
            this.cmbDataBits.Name = "cmbDataBits";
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
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.ImageKey = ResourceMine.String1;
            this.label16.Name = "label16";
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.ImageKey = ResourceMine.String1;
            this.label15.Name = "label15";
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.ImageKey = ResourceMine.String1;
            this.label18.Name = "label18";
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
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.ImageKey = ResourceMine.String1;
            this.label6.Name = "label6";
            // 
            // cmbFlowControl
            // 
            resources.ApplyResources(this.cmbFlowControl, "cmbFlowControl");
            this.cmbFlowControl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFlowControl.FormattingEnabled = true;
            this.cmbFlowControl.Items.AddRange(new object[] {
            resources.GetString("cmbFlowControl.Items"),
            resources.GetString("cmbFlowControl.Items1")});
            this.cmbFlowControl.Name = "cmbFlowControl";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.ImageKey = ResourceMine.String1;
            this.label9.Name = "label9";
            // 
            // label23
            // 
            resources.ApplyResources(this.label23, "label23");
            this.label23.ImageKey = ResourceMine.String1;
            this.label23.Name = "label23";
            // 
            // txtMaxLengthFeed
            // 
            resources.ApplyResources(this.txtMaxLengthFeed, "txtMaxLengthFeed");
            this.txtMaxLengthFeed.Name = "txtMaxLengthFeed";
            this.txtMaxLengthFeed.TextChanged += new System.EventHandler(this.CheckValue);
            this.txtMaxLengthFeed.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber);
            // 
            // label24
            // 
            resources.ApplyResources(this.label24, "label24");
            this.label24.ImageKey = ResourceMine.String1;
            this.label24.Name = "label24";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.ImageKey = ResourceMine.String1;
            this.label1.Name = "label1";
            // 
            // txtMaxMarkLength
            // 
            resources.ApplyResources(this.txtMaxMarkLength, "txtMaxMarkLength");
            this.txtMaxMarkLength.Name = "txtMaxMarkLength";
            this.txtMaxMarkLength.TextChanged += new System.EventHandler(this.CheckValue);
            this.txtMaxMarkLength.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.ImageKey = ResourceMine.String1;
            this.label3.Name = "label3";
            // 
            // cmbEnglishFontMode
            // 
            resources.ApplyResources(this.cmbEnglishFontMode, "cmbEnglishFontMode");
            this.cmbEnglishFontMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEnglishFontMode.FormattingEnabled = true;
            this.cmbEnglishFontMode.Items.AddRange(new object[] {
            resources.GetString("cmbEnglishFontMode.Items"),
            resources.GetString("cmbEnglishFontMode.Items1"),
            resources.GetString("cmbEnglishFontMode.Items2")});
            this.cmbEnglishFontMode.Name = "cmbEnglishFontMode";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.ImageKey = ResourceMine.String1;
            this.label4.Name = "label4";
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.ImageKey = ResourceMine.String1;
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
            this.label22.ImageKey = ResourceMine.String1;
            this.label22.Name = "label22";
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.ImageKey = ResourceMine.String1;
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
            this.label20.ImageKey = ResourceMine.String1;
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
            resources.GetString("cmbPrintDensity.Items3"),
            resources.GetString("cmbPrintDensity.Items4"),
            resources.GetString("cmbPrintDensity.Items5"),
            resources.GetString("cmbPrintDensity.Items6"),
            resources.GetString("cmbPrintDensity.Items7"),
            resources.GetString("cmbPrintDensity.Items8"),
            resources.GetString("cmbPrintDensity.Items9")});
            this.cmbPrintDensity.Name = "cmbPrintDensity";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.ImageKey = ResourceMine.String1;
            this.label10.Name = "label10";
            // 
            // FormSetting_MPT2BT4
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.btnWrite);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSetting_MPT2BT4";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.FormSetting_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Controls created in InitializeComponent; SplitSetting fills their Text, SelectedIndex
        /// and Checked, and ReplacePrintSetting reads them back into dataReceived.
        /// </summary>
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
        private System.Windows.Forms.ComboBox cmbEnglishFontMode;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtMaxMarkLength;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cmbBaudRate;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox txtMaxLengthFeed;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox cmbFlowControl;
        private System.Windows.Forms.CheckBox chkSimplePairing;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ComboBox cmbDataBits;
        private System.Windows.Forms.ComboBox cmbStopBits;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.ComboBox cmbParity;

        #endregion
    }
}
