/*
 * Configures a printer from one form. On load it reads the last saved MAC counter from a file,
 * fills the last three MAC boxes with the next value, and picks default settings based on the
 * printer's model. On write it builds one ASCII command string from the network, speed, density,
 * serial, MAC and optional mode fields, and sends it through the printer given to SetPrinter. Only
 * after that send succeeds does it save the new MAC counter. SetPrinter must be called before the
 * form loads, because Load and btnWrite_Click both use the printer.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.IO;
using BRITETO;
using BRITETO.ProvideBase;
using BRITETO.Printer;

namespace BRITETO.PrinterSetting
{
    public partial class FormSetting_SF106S : Form
    {
        /// <summary>
        /// Holds the last written low three MAC bytes as one decimal integer on the file's first
        /// line.
        /// </summary>
        private String strMACFilePath = BaseLogger.GetWriteableAppDataPath() + @"\MACAddress.briteto";
        private BRITETO.Printer.BasePrinter printer = null;
        private int intCurMACValue1 = 0;
        private int intCurMACValue2 = 0;
        private String strPrinterName = "";
        public FormSetting_SF106S()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Setting cmbDHCP.SelectedIndex to 1 here raises cmbDHCP_SelectedIndexChanged, which
        /// enables the static IP, subnet and gateway boxes.
        /// </summary>
        private void FormSetting_SF106S_Load(object sender, EventArgs e)
        {
            //1.初始化当前MAC
            String strSavedMAC = "";
            //（1）读MAC文件:
            FileStream recFs = new FileStream(strMACFilePath, FileMode.OpenOrCreate);
            StreamReader objRead = new StreamReader(recFs);

            // OpenOrCreate makes an empty file on first run, so ReadLine gives null and the zero
            // defaults apply. Creating the file here also lets FileMode.Open in btnWrite_Click
            // find it later.
            strSavedMAC = objRead.ReadLine();
            objRead.Close();
            if (string.IsNullOrEmpty(strSavedMAC))
            {
                txtMAC4.Text = "00";
                txtMAC5.Text = "00";
                txtMAC6.Text = "00";
                intCurMACValue1 = 0;
                intCurMACValue2 = 0;
            }
            else
            {
                // Proposes the value after the saved one and splits it into three hex bytes. For
                // example, a saved "255" becomes 256, which shows as 00, 01, 00.
                intCurMACValue2 = int.Parse(strSavedMAC.Trim()) + 1;
                txtMAC4.Text = ((intCurMACValue2 & 0x00FF0000) >> 16).ToString("X2");
                txtMAC5.Text = ((intCurMACValue2 & 0x0000FF00) >> 8).ToString("X2");
                txtMAC6.Text = (intCurMACValue2 % 256).ToString("X2");
            }

            //2.初始化数据
            strPrinterName = printer.ModelName + ",";

            //DHCP:
            cmbDHCP.SelectedIndex = 1;

            //设置速度下拉
            printer.FillIPSToCombox(cmbSpeed, printer.ModelName);

            // strPrinterName has a comma appended above, so the comparison must include that
            // trailing comma.
            if(strPrinterName=="HLP106S-PBU,")
            {
                cmbDensity.Text = "8";
                cmbSpeed.Text = "6";

                // The write step sends the mode command only while this group is enabled, so that
                // command is limited to this model.
                groupBox2.Enabled = true;
            }
            else
            {
                cmbDensity.Text = "22";
                cmbSpeed.Text = "4";

                groupBox2.Enabled = false;
            }
        }
        /// <summary>
        /// Must be called before the form is shown.
        /// </summary>
        public void SetPrinter(BRITETO.Printer.BasePrinter prn)
        {
            printer = prn;
        }

        /// <summary>
        /// Wired to the MAC boxes so that typing replaces the whole byte instead of adding to it.
        /// </summary>
        private void EnterSelectAll(object sender, EventArgs e)
        {
            TextBox box = (TextBox)sender;
            box.SelectAll();
        }

        /// <summary>
        /// Accepts 0-9, uppercase A-F and backspace (8). The range '0'..'F' also contains ':'
        /// through '@', which the inner check rejects. Lowercase letters such as 'a' are above 'F',
        /// so they are rejected too.
        /// </summary>
        private void CheckMAC(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar >= '0' && e.KeyChar <= 'F') || (e.KeyChar == (char)8))
            {
                if ((e.KeyChar < 'A' && e.KeyChar > '9'))
                {
                    e.Handled = true;
                }
            }
            else
            {
                e.Handled = true;
            }
            return;
        }

        /// <summary>
        /// A '.' sends Tab to move to the next box. The dot itself is then blocked, because only
        /// digits and backspace pass.
        /// </summary>
        private void CheckImportNumber(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '.')
                SendKeys.Send("{TAB}");

            if ((e.KeyChar >= '0' && e.KeyChar <= '9') || e.KeyChar == 8)
            {
            }
            else
                e.Handled = true;
        }


        /// <summary> 
        /// 关闭 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary> 
        /// 更新打印机
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnWrite_Click(object sender, EventArgs e)
        {
            String strCmd = "";
            byte[] bufWrite = null;
            try
            {
                // Opens the port only if it is closed. The finally block closes it on both success
                // and failure.
                if (printer.IsPortOpen == false)
                {
                    printer.OpenPort();
                }

                //DHCP
                if (cmbDHCP.SelectedIndex == 0)
                {
                    // Index 0 is DHCP, so the address fields are left empty.
                    strCmd = "^XA^ND,D,,,,,,,,^XZ\r\n";
                }
                else
                {
                    // Joins each group of four boxes with dots. The values are not checked here.
                    strCmd = "^XA^ND,P," + txtIP1.Text + "." + txtIP2.Text + "." + txtIP3.Text + "." + txtIP4.Text + "," +
                        txtSubnet1.Text + "." + txtSubnet2.Text + "." + txtSubnet3.Text + "." + txtSubnet4.Text + "," +
                        txtGateway1.Text + "." + txtGateway2.Text + "." + txtGateway3.Text + "." + txtGateway4.Text + ",,,,,^XZ\r\n";
                }
                //Speed
                strCmd += "^XA\r\n^PR" + cmbSpeed.Text + "\r\n^XZ\r\n";

                //Density 
                strCmd += "~SD" + cmbDensity.Text + "\r\n";

                //SN
                if (txtSN.Text.Trim().Length > 0)
                {
                    // The serial command is sent only for non-blank text.
                    strCmd += "^XA~FAS," + txtSN.Text.Trim() + "^XZ\r\n";
                }

                //MAC
                strCmd += "^XA~FAM," + txtMAC1.Text + ":" + txtMAC2.Text + ":" + txtMAC3.Text + ":" +
                    txtMAC4.Text + ":" + txtMAC5.Text + ":" + txtMAC6.Text + "^XZ\r\n";

                //MMP
                if (groupBox2.Enabled == true)
                {
                    // The open option sends MMP,Y; the other sends MMT,N.
                    if (rdoOpen.Checked == true)
                        strCmd += "^XA^MMP,Y^XZ\r\n";
                    else
                        strCmd += "^XA^MMT,N^XZ\r\n";
                }

                //写入打印机
                bufWrite = Encoding.GetEncoding("ASCII").GetBytes(strCmd);
                // Sending before saving means the counter advances only when WriteData returns
                // without throwing.
                printer.WriteData(bufWrite, bufWrite.Length);

                //成功后保存当前MAC
                intCurMACValue2 = int.Parse(txtMAC4.Text, System.Globalization.NumberStyles.AllowHexSpecifier) * 256 * 256 +
                    int.Parse(txtMAC5.Text, System.Globalization.NumberStyles.AllowHexSpecifier) * 256 +
                    int.Parse(txtMAC6.Text, System.Globalization.NumberStyles.AllowHexSpecifier);
                // The hex boxes are combined into one number and saved in decimal. For example,
                // 00, 01, 0A gives 1*256+10 = 266, so the next load proposes 267 (00, 01, 0B).
                FileStream recFs = new FileStream(strMACFilePath, FileMode.Open);
                StreamWriter objWrite = new StreamWriter(recFs);
                objWrite.WriteLine(intCurMACValue2.ToString());
                objWrite.Close();

                MessageBox.Show("设置成功！");
                this.Close();
            }
            catch (Exception ex)
            {
                // On any exception the message is shown, the form stays open and the MAC counter
                // is not saved.
                MessageBox.Show(ex.Message);
            }
            finally
            {
                if (printer.IsPortOpen == true)
                {
                    printer.ClosePort();
                }
            }
        }

        /// <summary>
        /// Index 1 (static) enables all twelve address boxes; any other index disables them.
        /// </summary>
        private void cmbDHCP_SelectedIndexChanged(object sender, EventArgs e)
        {
            Boolean blnEnabled = false;

            if (cmbDHCP.SelectedIndex == 1)//static
            {
                blnEnabled = true;
            }
            else//DHCP
            {
                blnEnabled = false;
            }
            txtIP1.Enabled = blnEnabled;
            txtIP2.Enabled = blnEnabled;
            txtIP3.Enabled = blnEnabled;
            txtIP4.Enabled = blnEnabled;
            txtSubnet1.Enabled = blnEnabled;
            txtSubnet2.Enabled = blnEnabled;
            txtSubnet3.Enabled = blnEnabled;
            txtSubnet4.Enabled = blnEnabled;
            txtGateway1.Enabled = blnEnabled;
            txtGateway2.Enabled = blnEnabled;
            txtGateway3.Enabled = blnEnabled;
            txtGateway4.Enabled = blnEnabled;
        }
    }
}
