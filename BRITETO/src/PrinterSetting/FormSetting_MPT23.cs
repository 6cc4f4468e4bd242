/*
 * Reads a 256-byte settings block from the printer, shows its fields in the dialog's controls, and
 * writes the edited block back. On load the two character-set lists are filled, then ReadSettings
 * sends a two-byte request, reads the reply, checks its first byte and checksum, and SplitSetting
 * decodes the fields into controls. On write, CheckValid screens the text boxes,
 * ReplacePrintSetting encodes the controls into the same dataReceived buffer, CreateCKSum
 * refreshes bytes 254–255, and the block goes out behind a two-byte header. SetPrinter must run
 * before the form loads, because Load calls the printer at once.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using BRITETO.Printer;
using BRITETO.Printer.PrinterConfigure;

namespace BRITETO.PrinterSetting
{
    /// <summary>
    /// 设置——MPT-2306
    /// </summary>
    public class FormSetting_MPT23 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Read only once, in FormSetting_Load, so it has to be set before the form is shown;
        /// changing it later does not change whether the name box is enabled.
        /// </summary>
        public bool IsCustomer = true;
        #region 常量定义
        /// <summary>
        /// 字库
        /// </summary>
        private const int CODEPAGE_DALNERIX = 1;
        #endregion

        #region 变量定义
        /// <summary>
        /// 打印机类
        /// </summary>
        private BasePrinter printer;
        /// <summary>
        /// Holds the 256-byte settings block read from the printer. The write sends this same block
        /// back with the edited fields swapped in, so bytes this dialog does not edit go back to
        /// the printer unchanged.
        /// </summary>
        byte[] dataReceived = new byte[256];//数据接收区
        bool IsESC = true;  //使用ESC命令
        /// <summary>
        /// Is 0 between clicks and 1 while btnWrite_Click is running; the finally block there sets
        /// it back to 0.
        /// </summary>
        private int intSettingCount;            // 允许Setting 按钮只能被按一次。
        #endregion

        #region WinForm 控件
        private System.Windows.Forms.Button btnWrite;
        private System.Windows.Forms.Button btnClose;
        #endregion

        #region 构造函数
        /// <summary>
        /// Only builds the controls; no printer I/O happens here, so SetPrinter can be called after
        /// construction as long as it comes before the form loads.
        /// </summary>
        public FormSetting_MPT23()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
        }

        /// <summary>
        /// Supplies the printer used for every read and write in this dialog. FormSetting_Load
        /// calls it straight away, so it must be set before the form is shown.
        /// </summary>
        public void SetPrinter(BasePrinter print)
        {
            printer = print;
        }
        #endregion

        #region Button 控件事件处理
        /// <summary>
        /// 退出当前的Form
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, System.EventArgs e)
        {
            Close();
        }
        #endregion

        /// <summary>
        /// 打印机初始化设置时调用。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormSetting_Load(object sender, System.EventArgs e)
        {
            // The Bluetooth name can only be edited when IsCustomer is false.
            txtBluetoothName.Enabled = !IsCustomer;

            // Both lists must be filled before ReadSettings, because SplitSetting checks stored
            // indexes against Items.Count.
            InitCodepage();
            InitInternetLanguage();
            // ReadSettings may close the form from inside Load when the port cannot be opened or
            // the reply is rejected; nothing in Load runs after it.
            ReadSettings();
        }

        /// <summary>
        /// 得到codepage字库。
        /// </summary>
        private void InitCodepage()
        {
            // The names come from the printer object, not from the form's resources. SplitSetting
            // later picks an item by setting Text to the name GetCodeTableIndex returns for byte
            // 37, not by position.
            string[] codepages = printer.GetCodePageList(BasePrinter.CODEPAGE_DALNERIX);
            cmbCodepage.Items.Clear();
            for (int i = 0; i < codepages.Length; i++)
            {
                cmbCodepage.Items.Add(codepages[i]);
            }
        }
        /// <summary>
        /// 国际字库。
        /// </summary>
        private void InitInternetLanguage()
        {
            // SplitSetting uses byte 56 directly as a position in this list, while
            // ReplacePrintSetting gets the byte back from GetInternetLanguageIndex by the selected
            // text, so that method's numbering and this list's order have to agree for a value to
            // survive a read and write.
            string[] internatLanguage = printer.GetInternetLanguage();
            cmbInternatCharSet.Items.Clear();
            for (int i = 0; i < internatLanguage.Length; i++)
            {
                cmbInternatCharSet.Items.Add(internatLanguage[i]);
            }
        }

        /// <summary>
        /// 读取打印机的设置值
        /// </summary>
        private void ReadSettings()
        {
            byte[] cmd = new byte[2];
            cmd[0] = 0x12;
            // The reply read after this two-byte request is treated as the settings block.
            cmd[1] = 0x62;

            // Tries to open the port once, then checks again, so a failed open shows the connect
            // error instead of going on to write.
            if (!printer.IsPortOpen)
            {
                printer.TryOpenPort();
            }

            if (!printer.IsPortOpen)
            {
                MessageBox.Show(ResourceMine.connectFailure);
                this.Close();
                // Returning right after Close keeps the steps below from running when no port
                // could be opened.
                return;
            }

            // Whether this request got through is judged only from the reply, by the first-byte
            // and checksum checks below.
            printer.WriteData(cmd, cmd.Length);
            // Waits 200 ms so the printer's reply has time to arrive before the first read.
            Thread.Sleep(200);
            int nReadCount;
            //读取数据
            nReadCount = printer.ReadData(ref dataReceived);
            // One extra read is made when the first reply came up short and the checksum bytes are
            // still zero. The second chunk is appended right after the bytes already received.
            if (dataReceived[254] == 0 && dataReceived[255] == 0 && nReadCount != 256)
            {
                byte[] secondChunk = new byte[256];
                // This second read happens at most once; buffer positions it does not reach keep
                // their earlier contents, and the checksum check below then decides.
                int nSecondReadCount = printer.ReadData(ref secondChunk);
                for (int i = 0; i < nSecondReadCount; i++)
                {
                    // For example, a first read of 200 bytes and a second of 56 fill positions
                    // 200–255, completing the block.
                    dataReceived[nReadCount + i] = secondChunk[i];
                }
            }
            int tempSum;
            // The sum covers whatever is now in bytes 0–253, including any part filled by the
            // second read.
            tempSum = this.CreateCKSum();
            // A valid settings block starts with 0x78. Any other first byte means the reply is not
            // a settings block, so the dialog closes without filling any controls.
            if (dataReceived[0] != 0x78)  //如果读取的数据不是设置代码数据
            {
                MessageBox.Show(ResourceMine.ReadDataNotSucess);
                // The port was opened above, so it is closed before the dialog closes; the
                // checksum failure below does the same.
                printer.ClosePort();
                this.Close();
                return;
            }
            // The checksum is stored little-endian: low byte at 254, high byte at 255. For
            // example, a sum of 0x1234 gives 254 = 0x34 and 255 = 0x12.
            if ((dataReceived[254] != (tempSum % 256)) || (dataReceived[255] != (tempSum / 256)))//校验和检查
            {
                MessageBox.Show(ResourceMine.CheckCodeMismatched);
                printer.ClosePort();
                this.Close();
                return;
            }

            //分配数据到控件
            this.SplitSetting();

            // The port is closed after reading; btnWrite_Click opens it again before writing.
            printer.ClosePort();
        }

        //分解打印机参数
        private void SplitSetting()
        {
            // Copies each field of dataReceived into its control. Several lists get a stored value
            // only after it is checked against Items.Count, with item 0 as the fallback, so a
            // block holding unexpected values still loads. Text fields decode fixed byte ranges
            // with Encoding.Default.
            byte[] nameBytes = new byte[10];
            ////设置蓝牙名称
            int i;
            for (i = 0; i < nameBytes.Length; i++)
                nameBytes[i] = dataReceived[10 + i];
            // All 10 bytes are decoded, so a shorter name keeps its zero padding as '\0'
            // characters in the text; on write GetBytes turns those back into zeros.
            txtBluetoothName.Text = System.Text.Encoding.Default.GetString(nameBytes);

            ////设置蓝牙配对密码
            byte[] passwordByte = new byte[6];
            for (i = 0; i < passwordByte.Length; i++)
                passwordByte[i] = dataReceived[20 + i];

            // Bytes 20–25 are decoded the same way, padding included.
            txtPassword.Text = System.Text.Encoding.Default.GetString(passwordByte);

            ////蓝牙恒可见
            chkAlwaysVisible.Checked = dataReceived[55] == 0xAA;

            ////设置蓝牙将要连接的设备名
            if (dataReceived[38] == 0x55)
            {
                // Byte 38 equal to 0x55 marks auto-connect on; only then are bytes 39–53 shown as
                // the device name.
                chkAutoConnect.Checked = true;
                byte[] deviceNameBytes = new byte[15];
                for (int i2 = 0; i2 < deviceNameBytes.Length; i2++)
                {
                    deviceNameBytes[i2] = dataReceived[39 + i2];
                }
                txtDeviceName.Text = System.Text.Encoding.Default.GetString(deviceNameBytes);
                txtDeviceName.Enabled = true;
            }
            else
            {
                // With auto-connect off the device name box keeps its current text, and a later
                // write still stores that text, zero-filled, into bytes 39–53.
                chkAutoConnect.Checked = false;
                txtDeviceName.Enabled = false;
            }

            //设置国际字符集
            if (dataReceived[56] < cmbInternatCharSet.Items.Count)
            {
                // Byte 56 is used directly as the list position; for example, stored 3 selects the
                // fourth name GetInternetLanguage returned.
                cmbInternatCharSet.SelectedIndex = dataReceived[56];
            }
            else
            {
                // A stored index past the end of the list falls back to the first item.
                cmbInternatCharSet.SelectedIndex = 0;  //如果为空则留在默认值
            }

            ////设置code page
            cmbCodepage.Text = printer.GetCodeTableIndex("", Convert.ToString(dataReceived[37]));
            //RS-232：波特率
            if (dataReceived[4] < cmbBaudRate.Items.Count)
            {
                // A stored 5 selects item 0, and any other stored n selects item n + 1. For
                // example, stored 0 selects item 1. ReplacePrintSetting reverses this: item 0 is
                // written as 5 and item k as k − 1.
                if (dataReceived[4] == 5)
                {
                    cmbBaudRate.SelectedIndex = 0;
                }
                else
                {
                    cmbBaudRate.SelectedIndex = dataReceived[4] + 1;
                }
            }
            else
            {
                // A stored value of 6 or more is beyond the six items and falls back to item 0,
                // the same item a stored 5 selects; the write then sends 5.
                cmbBaudRate.SelectedIndex = 0;
            }
            //RS-232：流量控制
            if (dataReceived[5] == 1)
            {
                // Byte 5 equal to 1 selects item 0 and any other value selects item 1. The write
                // stores SelectedIndex + 1, so item 1 goes back as 2 even if a different value was
                // read.
                cmbFlowControl.SelectedIndex = 0;
            }
            else
            {
                cmbFlowControl.SelectedIndex = 1;
            }
            //RS-232：数据位
            if (dataReceived[58] == 2)
            {
                // Byte 58 equal to 2 selects item 0 and anything else selects item 1; the write
                // sends 2 for item 0 and 1 for item 1.
                cmbDataBits.SelectedIndex = 0;
            }
            else
            {
                cmbDataBits.SelectedIndex = 1;
            }
            //RS-232：校验位
            if (dataReceived[59] > 0)
            {
                // A stored 0 selects item 0, and a nonzero n selects item n − 7. For example,
                // stored 8 selects item 1. The write stores SelectedIndex + 7, so item 2 goes back
                // as 9.
                cmbParity.SelectedIndex = dataReceived[59] - 7;
            }
            else
            {
                cmbParity.SelectedIndex = 0;
            }
            //RS-232：停止位
            if (dataReceived[60] < cmbStopBits.Items.Count)
            {
                // Stop bits are stored as the plain list position in a two-item list, and the
                // write stores SelectedIndex unchanged.
                cmbStopBits.SelectedIndex = dataReceived[60];
            }
            else
            {
                cmbStopBits.SelectedIndex = 0;
            }

            //IR:波特率
            if (dataReceived[7] < cmbIRBaudRate.Items.Count)
            {
                // Uses the same 5 → item 0, n → item n + 1 mapping as the RS-232 baud rate.
                if (dataReceived[7] == 5)
                {
                    cmbIRBaudRate.SelectedIndex = 0;
                }
                else
                {
                    cmbIRBaudRate.SelectedIndex = dataReceived[7] + 1;
                }
            }
            else
            {
                // Same fallback as the RS-232 baud rate: values past the six items show item 0 and
                // are written back as 5.
                cmbIRBaudRate.SelectedIndex = 0;
            }

            //IR:协议
            if (dataReceived[6] < cmbProtocol.Items.Count)
            {
                // Protocol is a plain position in a four-item list; a stored 4 or more shows item
                // 0 and is written back as 0.
                cmbProtocol.SelectedIndex = dataReceived[6];
            }
            else
            {
                cmbProtocol.SelectedIndex = 0;
            }

            //自动进纸等待时间
            txtStandBy.Text = Convert.ToString((dataReceived[27] * 256) + dataReceived[26]);
            //自动关机时间
            txtPowerDown.Text = Convert.ToString(dataReceived[29] * 256 + dataReceived[28]);

            //打印浓度
            if (dataReceived[34] < cmbPrintDensity.Items.Count)
            {
                // Density is a plain position in a ten-item list, so stored 0–9 go back unchanged;
                // anything higher shows item 0 and is written as 0.
                cmbPrintDensity.SelectedIndex = dataReceived[34];
            }
            else
            {
                cmbPrintDensity.SelectedIndex = 0;
            }

            //英文字符模式
            switch (dataReceived[57])
            {
                // Codes 12, 8 and 9 map to items 0, 1 and 2. Any other code shows item 0 and is
                // written back as 12.
                case 12:
                    cmbEnglishFontMode.SelectedIndex = 0;
                    break;
                case 8:
                    cmbEnglishFontMode.SelectedIndex = 1;
                    break;
                case 9:
                    cmbEnglishFontMode.SelectedIndex = 2;
                    break;
                default:
                    cmbEnglishFontMode.SelectedIndex = 0;
                    break;
            }
            //黑标及长度模式
            txtMaxMarkLength.Text = Convert.ToString(dataReceived[33] * 256 + dataReceived[32]);
            // Each two-byte number is stored low byte first: bytes 30–31 give byte 31 × 256 + byte
            // 30, so 0x2C, 0x01 reads as 300. Standby (26–27), power-down (28–29) and mark length
            // (32–33) use the same layout. Setting Text raises TextChanged, so CheckValue clamps
            // the shown value at once; a stored 600 here appears as 500 and is written back as
            // 500.
            txtMaxLengthFeed.Text = Convert.ToString(dataReceived[31] * 256 + dataReceived[30]);
        }

        //检查数据的有效性(合法性)
        private bool CheckValid()
        {
            // Checks the name, the password and the device name in that order and stops at the
            // first failure, so one click shows at most one message. Lengths are not checked here;
            // text longer than its field is cut off by ReplacePrintSetting.
            byte[] tempByte;

            string strName = this.txtBluetoothName.Text;
            tempByte = Encoding.Default.GetBytes(strName);
            // Each name byte in the system default code page must be 0x80 or below. This check
            // runs before the port is opened, so input that fails it never reaches the printer.
            for (int i = 0; i < tempByte.Length; i++)
            {
                if ((tempByte[i] < 0) || (tempByte[i] > 0x80))
                {
                    MessageBox.Show(ResourceMine.BTNameError);
                    return false;
                }
            }
            // The password follows the same per-byte rule, with its own message.
            string strPassword = this.txtPassword.Text;
            tempByte = Encoding.Default.GetBytes(strPassword);
            for (int i = 0; i < tempByte.Length; i++)
            {
                if ((tempByte[i] < 0) || (tempByte[i] > 0x80))
                {
                    MessageBox.Show(ResourceMine.BTPWDeError);
                    return false;
                }
            }

            // The device name is checked even when auto-connect is off, because
            // ReplacePrintSetting writes it into bytes 39–53 either way.
            string strConnectName = this.txtDeviceName.Text;
            tempByte = Encoding.Default.GetBytes(strConnectName);
            for (int i = 0; i < tempByte.Length; i++)
            {
                if ((tempByte[i] < 0) || (tempByte[i] > 0x80))
                {
                    MessageBox.Show(ResourceMine.AutoConnectDeviceNameError);
                    return false;
                }
            }
            return true;
        }
        #region 设置参数
        /// <summary>
        /// Setting
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnWrite_Click(object sender, System.EventArgs e)
        {
            //检查数据合法性（输入的字符）

            if (!this.CheckValid())
            {
                // Returning here leaves intSettingCount untouched, so rejected input does not
                // count as a click.
                return;
            }

            // The counter goes to 1 on entry, and the finally block puts it back to 0. A click
            // that arrives while it is already 1 resets it and returns without sending anything.
            intSettingCount += 1;
            if (intSettingCount > 1)
            {
                intSettingCount = 0;
                return;
            }

            //***********接收打印机数据

            byte[] cmd = new byte[2];
            cmd[0] = 0x12;
            // Same first byte as the read request in ReadSettings, with 0x63 in place of 0x62;
            // these two bytes go in front of the block.
            cmd[1] = 0x63;

            #region 打印机setting命令
            // Everything from opening the port to sending is inside the try, so conversions in
            // ReplacePrintSetting that throw are caught below and the finally still closes the
            // port.
            try
            {
                if (!printer.IsPortOpen)
                {
                    printer.TryOpenPort();
                }

                if (!printer.IsPortOpen)
                {
                    MessageBox.Show(ResourceMine.connectFailure);
                    // Returning from inside the try still runs the finally block, which resets the
                    // counter.
                    return;
                }

                // Must come after the port is confirmed open, so a connect failure leaves the block as
                // it was read.
                this.ReplacePrintSetting(); //写入数据的替换

                //创建校验和
                int tempSum = this.CreateCKSum();
                // The checksum must be computed after ReplacePrintSetting. Otherwise bytes 254–255
                // would hold the sum of the old values and would not match the block being sent.
                dataReceived[dataReceived.Length - 2] = (byte)(tempSum % 256);
                dataReceived[dataReceived.Length - 1] = (byte)(tempSum / 256);
                // Only the first 258 bytes of this buffer are sent: 2 command bytes plus the
                // 256-byte block.
                byte[] command = new byte[270];
                // The header goes in positions 0–1 and the block follows at 2–257.
                command[0] = cmd[0];
                command[1] = cmd[1];
                for (int i = 0; i < dataReceived.Length; i++)
                {
                    command[i + 2] = dataReceived[i];
                }
                // A false return shows the failure message and leaves the dialog open with the
                // edited buffer, so pressing the button again re-applies the controls and resends.
                if (!printer.WriteData(command, dataReceived.Length + cmd.Length))
                {
                    MessageBox.Show(ResourceMine.SettingsFailure);
                }
                else //如果写入成功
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
                // Runs on success, on failure, and on exceptions alike, so the counter is reset
                // and the port is not left open.
                this.intSettingCount = 0;
                if (printer.IsPortOpen)
                {
                    printer.ClosePort();
                }
            }
            #endregion
        }
        #endregion

        //写到打印机前进行一下转化（替换原格式）
        //因从打印机上读到的数据，不一定能直接使用，要进行个别替换
        private void ReplacePrintSetting()
        {
            // Writes the fields this dialog edits into dataReceived. It reads every control, so it
            // must run after SplitSetting has filled them. The Convert calls throw FormatException
            // or OverflowException on unusable text, which btnWrite_Click catches; bytes converted
            // before the throw stay changed in the buffer.
            int i;
            //替换蓝牙名称10个字节
            byte[] tempByte = new byte[0];
            tempByte = Encoding.Default.GetBytes(txtBluetoothName.Text);
            // The name field is bytes 10–19. Shorter text is padded with zeros, and bytes beyond
            // the tenth are dropped.
            for (i = 0; i < 10; i++)
            {
                if (i < tempByte.Length)
                {
                    dataReceived[10 + i] = tempByte[i];
                }
                else
                {
                    dataReceived[10 + i] = 0x00;
                }
            }

            //蓝牙配对密码，6个字节
            tempByte = Encoding.Default.GetBytes(this.txtPassword.Text);
            // The password is written to bytes 20–25 and zero-padded in the same way.
            for (i = 0; i < 6; i++)
            {
                if (i < tempByte.Length)
                {
                    dataReceived[20 + i] = tempByte[i];
                }
                else
                {
                    dataReceived[20 + i] = 0x00;
                }
            }
            //蓝牙将要连接的设备名
            tempByte = Encoding.Default.GetBytes(this.txtDeviceName.Text);
            // The device name is written to bytes 39–53, so 15 bytes at most; the rest is
            // zero-filled.
            for (i = 0; i < 15; i++)
            {
                if (i < tempByte.Length)
                {
                    dataReceived[39 + i] = tempByte[i];
                }
                else
                {
                    dataReceived[39 + i] = 0x00;
                }
            }

            // The two flags use opposite markers: always-visible on is 0xAA, while auto-connect on
            // is 0x55. SplitSetting treats any other value as off.
            dataReceived[55] = (byte)(this.chkAlwaysVisible.Checked ? 0xAA : 0x55);
            dataReceived[38] = (byte)(chkAutoConnect.Checked ? 0x55 : 0xAA);
            // Convert.ToByte parses the string GetCodeTableIndex returns; text that is not a
            // number from 0 to 255 throws FormatException or OverflowException, which
            // btnWrite_Click catches.
            dataReceived[37] = Convert.ToByte(printer.GetCodeTableIndex(cmbCodepage.Text, ""));
            // The (byte) cast keeps only the low 8 bits of the index.
            dataReceived[56] = (byte)(printer.GetInternetLanguageIndex(cmbInternatCharSet.Text));

            //通讯设置
            if (cmbBaudRate.SelectedIndex == 0)
            {
                dataReceived[4] = 5;
            }
            else
            {
                dataReceived[4] = (byte)(cmbBaudRate.SelectedIndex - 1);
            }
            // Flow control: item 0 is written as 1 and item 1 as 2.
            dataReceived[5] = (byte)(cmbFlowControl.SelectedIndex + 1);

            //RS-232：数据位
            if (cmbDataBits.SelectedIndex == 0)
            {
                dataReceived[58] = 2;
            }
            else
            {
                dataReceived[58] = 1;
            }
            //RS-232：校验位
            if (cmbParity.SelectedIndex == 0)
            {
                dataReceived[59] = 0;
            }
            else
            {
                dataReceived[59] = (byte)(cmbParity.SelectedIndex + 7);
            }
            //RS-232：停止位
            dataReceived[60] = (byte)(cmbStopBits.SelectedIndex);
            // Stop bits and protocol go back as plain list positions, the reverse of
            // SplitSetting's direct reads.
            dataReceived[6] = (byte)(cmbProtocol.SelectedIndex);
            if (cmbIRBaudRate.SelectedIndex == 0)
            {
                dataReceived[7] = 5;
            }
            else
            {
                dataReceived[7] = (byte)(cmbIRBaudRate.SelectedIndex - 1);
            }

            // Convert.ToInt32 throws FormatException on empty text. The high byte is cast to byte,
            // so for values up to 65535 it stays within 0–255. For example, 1000 becomes 26 = 232
            // and 27 = 3.
            dataReceived[26] = (byte)(Convert.ToInt32(txtStandBy.Text) % 256);
            dataReceived[27] = (byte)(Convert.ToInt32(txtStandBy.Text) / 256);
            // Power-down uses the same low-byte-first split into bytes 28–29; for example, 2000
            // becomes 28 = 208 and 29 = 7.
            dataReceived[28] = (byte)(Convert.ToInt32(txtPowerDown.Text) % 256);
            dataReceived[29] = (byte)(Convert.ToInt32(txtPowerDown.Text) / 256);
            dataReceived[34] = (byte)(cmbPrintDensity.SelectedIndex);

            //英文字符模式
            switch (cmbEnglishFontMode.SelectedIndex)
            {
                case 0:
                    dataReceived[57] = 12;
                    break;
                case 1:
                    dataReceived[57] = 8;
                    break;
                case 2:
                    dataReceived[57] = 9;
                    break;
                default:
                    dataReceived[57] = 12;
                    break;
            }
            //黑标及长度模式
            dataReceived[30] = (byte)(Convert.ToInt32(txtMaxLengthFeed.Text) % 256);
            // Feed length goes to 30–31 and mark length to 32–33, the same positions SplitSetting
            // reads them from.
            dataReceived[31] = (byte)(Convert.ToInt32(txtMaxLengthFeed.Text) / 256);
            dataReceived[32] = (byte)(Convert.ToInt32(txtMaxMarkLength.Text) % 256);
            dataReceived[33] = (byte)(Convert.ToInt32(txtMaxMarkLength.Text) / 256);
        }

        // 计算校验和
        private int CreateCKSum()
        {
            int i;
            int sum = 0;
            // Only bytes 0–253 are summed, which leaves out the two checksum bytes. The largest
            // possible sum is 254 × 255 = 64770, so it always fits in those two bytes.
            for (i = 0; i < 254; i++)
            {
                sum += dataReceived[i];
            }
            // For example, if bytes 0–253 add up to 300, callers store 300 % 256 = 44 at 254 and
            // 300 / 256 = 1 at 255.
            return sum;
        }

        /// <summary>
        /// 限制文本只能输入数字
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CheckImportNumber(Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Allows digits, '.', and backspace (char 8); every other key is swallowed.
            if ((e.KeyChar < '0') || (e.KeyChar > '9'))
            {
                if ((e.KeyChar != '.') && (e.KeyChar != 8)) //8为退格
                {
                    // Setting Handled stops the TextBox from inserting the key's character.
                    e.Handled = true;
                }
            }
        }

        #region 检查数据是否合法
        //允许范围内
        private void CheckValue(object sender, EventArgs e)
        {
            // Runs on TextChanged. Setting Text here raises TextChanged again, and the second pass
            // leaves a value that is already in range unchanged.
            // Empty or unparseable text is left unchanged. Only numbers are clamped.
            int value;
            // Wired to TextChanged on the four number boxes; the sender decides which limits
            // apply. For example, typing 70000 into txtStandBy replaces it with 65535.
            if (!int.TryParse(((TextBox)sender).Text.Trim(), out value))
            {
                return;
            }
            if (sender == txtMaxMarkLength)
            {
                if (int.Parse(txtMaxMarkLength.Text.Trim()) > 65535)
                {
                    txtMaxMarkLength.Text = "65535";
                }
                if (int.Parse(txtMaxMarkLength.Text.Trim()) < 0)
                {
                    txtMaxMarkLength.Text = "0";
                }
            }
            else if (sender == this.txtMaxLengthFeed)
            {
                if (int.Parse(txtMaxLengthFeed.Text.Trim()) > 500)
                {
                    // The feed length has a lower ceiling than the other three boxes: 600 typed
                    // here becomes 500.
                    txtMaxLengthFeed.Text = "500";
                }
                if (int.Parse(txtMaxLengthFeed.Text.Trim()) < 0)
                {
                    txtMaxLengthFeed.Text = "0";
                }
            }
            else if (sender == this.txtStandBy)
            {
                if (int.Parse(txtStandBy.Text.Trim()) > 65535)
                {
                    txtStandBy.Text = "65535";
                }
                if (int.Parse(txtStandBy.Text.Trim()) < 0)
                {
                    txtStandBy.Text = "0";
                }
            }
            else if (sender == this.txtPowerDown)
            {
                if (int.Parse(txtPowerDown.Text.Trim()) > 65535)
                {
                    txtPowerDown.Text = "65535";
                }
                if (int.Parse(txtPowerDown.Text.Trim()) < 0)
                {
                    txtPowerDown.Text = "0";
                }
            }
        }
        #endregion

        /// <summary>
        /// Keeps the device name box enabled only while auto-connect is ticked, matching what
        /// SplitSetting sets on load.
        /// </summary>
        private void chkAutoConnect_CheckedChanged(object sender, EventArgs e)
        {
            txtDeviceName.Enabled = chkAutoConnect.Checked;
        }

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // base.Dispose also disposes the form's child controls, whether or not components held
            // anything.
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持需要的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSetting_MPT23));
            this.btnWrite = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.chkAutoConnect = new System.Windows.Forms.CheckBox();
            this.label26 = new System.Windows.Forms.Label();
            this.txtDeviceName = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.chkAlwaysVisible = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.txtBluetoothName = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.cmbInternatCharSet = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cmbCodepage = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cmbProtocol = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.cmbIRBaudRate = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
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
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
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
            this.tabPage1.Controls.Add(this.chkAutoConnect);
            this.tabPage1.Controls.Add(this.label26);
            this.tabPage1.Controls.Add(this.txtDeviceName);
            this.tabPage1.Controls.Add(this.label27);
            this.tabPage1.Controls.Add(this.chkAlwaysVisible);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.txtPassword);
            this.tabPage1.Controls.Add(this.label7);
            this.tabPage1.Controls.Add(this.label12);
            this.tabPage1.Controls.Add(this.txtBluetoothName);
            this.tabPage1.Controls.Add(this.label11);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.ToolTipText = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // chkAutoConnect
            // 
            resources.ApplyResources(this.chkAutoConnect, "chkAutoConnect");
            this.chkAutoConnect.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.chkAutoConnect.Name = "chkAutoConnect";
            this.chkAutoConnect.UseVisualStyleBackColor = true;
            this.chkAutoConnect.CheckedChanged += new System.EventHandler(this.chkAutoConnect_CheckedChanged);
            // 
            // label26
            // 
            resources.ApplyResources(this.label26, "label26");
            this.label26.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.label26.Name = "label26";
            // 
            // txtDeviceName
            // 
            resources.ApplyResources(this.txtDeviceName, "txtDeviceName");
            this.txtDeviceName.Name = "txtDeviceName";
            // 
            // label27
            // 
            resources.ApplyResources(this.label27, "label27");
            this.label27.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.label27.Name = "label27";
            // 
            // chkAlwaysVisible
            // 
            resources.ApplyResources(this.chkAlwaysVisible, "chkAlwaysVisible");
            this.chkAlwaysVisible.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.chkAlwaysVisible.Name = "chkAlwaysVisible";
            this.chkAlwaysVisible.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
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
            this.label7.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.label7.Name = "label7";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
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
            this.label11.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.label11.Name = "label11";
            // 
            // tabPage3
            // 
            resources.ApplyResources(this.tabPage3, "tabPage3");
            this.tabPage3.Controls.Add(this.cmbInternatCharSet);
            this.tabPage3.Controls.Add(this.label8);
            this.tabPage3.Controls.Add(this.cmbCodepage);
            this.tabPage3.Controls.Add(this.label2);
            this.tabPage3.Controls.Add(this.groupBox1);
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
            this.tabPage3.ToolTipText = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.tabPage3.UseVisualStyleBackColor = true;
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
            this.label8.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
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
            this.label2.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.label2.Name = "label2";
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.cmbProtocol);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.cmbIRBaudRate);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // cmbProtocol
            // 
            resources.ApplyResources(this.cmbProtocol, "cmbProtocol");
            this.cmbProtocol.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProtocol.FormattingEnabled = true;
            this.cmbProtocol.Items.AddRange(new object[] {
            resources.GetString("cmbProtocol.Items"),
            resources.GetString("cmbProtocol.Items1"),
            resources.GetString("cmbProtocol.Items2"),
            resources.GetString("cmbProtocol.Items3")});
            this.cmbProtocol.Name = "cmbProtocol";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.label14.Name = "label14";
            // 
            // cmbIRBaudRate
            // 
            resources.ApplyResources(this.cmbIRBaudRate, "cmbIRBaudRate");
            this.cmbIRBaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIRBaudRate.FormattingEnabled = true;
            this.cmbIRBaudRate.Items.AddRange(new object[] {
            resources.GetString("cmbIRBaudRate.Items"),
            resources.GetString("cmbIRBaudRate.Items1"),
            resources.GetString("cmbIRBaudRate.Items2"),
            resources.GetString("cmbIRBaudRate.Items3"),
            resources.GetString("cmbIRBaudRate.Items4"),
            resources.GetString("cmbIRBaudRate.Items5")});
            this.cmbIRBaudRate.Name = "cmbIRBaudRate";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.label13.Name = "label13";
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
            this.label16.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.label16.Name = "label16";
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.label15.Name = "label15";
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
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
            resources.GetString("cmbBaudRate.Items4"),
            resources.GetString("cmbBaudRate.Items5")});
            this.cmbBaudRate.Name = "cmbBaudRate";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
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
            this.label9.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.label9.Name = "label9";
            // 
            // label23
            // 
            resources.ApplyResources(this.label23, "label23");
            this.label23.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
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
            this.label24.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.label24.Name = "label24";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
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
            this.label3.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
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
            this.label4.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.label4.Name = "label4";
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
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
            this.label22.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.label22.Name = "label22";
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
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
            this.label20.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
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
            this.label10.ImageKey = global::BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.label10.Name = "label10";
            // 
            // FormSetting_MPT23
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnWrite);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSetting_MPT23";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.FormSetting_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        #endregion
        #region Nested type: writeByte
        private static byte[] writeByte = new byte[5];
        #endregion
        #region WinForm 控件
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtBluetoothName;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox txtPowerDown;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox txtStandBy;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label16;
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
        private System.Windows.Forms.CheckBox chkAlwaysVisible;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cmbBaudRate;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox txtMaxLengthFeed;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox cmbFlowControl;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox txtDeviceName;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ComboBox cmbDataBits;
        private System.Windows.Forms.ComboBox cmbStopBits;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.ComboBox cmbParity;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox cmbProtocol;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox cmbIRBaudRate;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.CheckBox chkAutoConnect;
        private System.Windows.Forms.ComboBox cmbInternatCharSet;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cmbCodepage;
        private System.Windows.Forms.Label label2;
        #endregion
    }
}
