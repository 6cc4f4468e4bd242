/*
 * Dialog that edits one printer entry: its model, its port type and that port's parameters. The
 * constructor fills the lists and the TCP/IP defaults, and each port-type change shows only the
 * fields for that type. A COM choice adds a uscSerial control at the LPT fields' position.
 * SetPrinter may load an existing entry before ShowDialog. On OK, btnOK_Click builds the matching
 * IPortSettings, and the caller reads PrinterType, PortType and PortSettings afterwards.
 */
using System;
using System.Windows.Forms;
using BRITETO.EntLib.Ports;
using BRITETO.Printer;
using BRITETO.Printer.Common;
using BRITETO.Printer.PrinterConfigure;

namespace BRITETO.ControlsInfo.Res
{
    /// <summary>
    /// 添加或修改一台打印机：型号、端口类型和端口参数
    /// </summary>
    public partial class FormPrinterConfigure : Form
    {
        /// <summary>
        /// Created on the first COM selection and then kept; it is hidden when another port type is
        /// chosen.
        /// </summary>
        private uscSerial serial;
        /// <summary>
        /// Set only by btnOK_Click, so PortSettings can be read only after the dialog has returned
        /// OK.
        /// </summary>
        private IPortSettings portSettings;

        /// <summary>
        /// 构造函数
        /// </summary>
        public FormPrinterConfigure()
        {
            InitializeComponent();
            PrinterUtility.SetPrinterList(cmbPrinterType);
            cmbPrinterType.SelectedIndex = 0;
            cmbPortType.Items.AddRange(new object[] { "USB", "COM", "LPT", "TCP/IP" });
            cmbLPT.Items.AddRange(new object[] { "LPT1", "LPT2", "LPT3" });
            cmbLPT.SelectedIndex = 0;
            TCPIPSettings tcpip = new TCPIPSettings();
            txtIP.Text = tcpip.IP;
            txtPort.Text = tcpip.Port.ToString();
            // Set last, after the TCP/IP boxes are filled. Index 3 is TCP/IP, and the change event
            // it raises hides the LPT fields and shows the IP and port boxes.
            cmbPortType.SelectedIndex = 3;
        }

        /// <summary>
        /// 打印机型号
        /// </summary>
        public string PrinterType
        {
            get { return cmbPrinterType.Text; }
        }

        /// <summary>
        /// 端口类型：USB、COM、LPT、TCP/IP
        /// </summary>
        public string PortType
        {
            get { return cmbPortType.Text; }
        }

        /// <summary>
        /// 端口配置字符串
        /// </summary>
        public string PortSettings
        {
            get { return portSettings.GenConfigureString(); }
        }

        /// <summary>
        /// 显示要修改的打印机
        /// </summary>
        public void SetPrinter(string printerType, string portType, IPortSettings settings)
        {
            cmbPrinterType.Text = printerType;
            if (settings is SerialPortSettings)
            {
                // Creates the serial control with the stored settings before the port type is set
                // below. The COM selection handler then finds it already created and does not
                // replace it with default settings.
                ShowSerial((SerialPortSettings)settings);
            }
            else if (settings is ParallelPortSettings)
            {
                cmbLPT.Text = ((ParallelPortSettings)settings).PortName;
            }
            else if (settings is TCPIPSettings)
            {
                txtIP.Text = ((TCPIPSettings)settings).IP;
                txtPort.Text = ((TCPIPSettings)settings).Port.ToString();
            }
            cmbPortType.Text = portType;
        }

        private bool ShowSerial(SerialPortSettings settings)
        {
            if (serial == null)
            {
                try
                {
                    // When this throws ArgumentOutOfRangeException, the message is shown and false
                    // is returned, so the caller falls back to another port type.
                    serial = new uscSerial(settings);
                }
                catch (ArgumentOutOfRangeException)
                {
                    MessageBox.Show(ResourceMine.NoComPortExist);
                    return false;
                }
                serial.Location = lblLPT.Location;
                Controls.Add(serial);
            }
            return true;
        }

        private void cmbPortType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // If the serial control cannot be created, the selection goes back to USB. That
            // re-enters this handler, and the lines below then hide every optional group.
            if (PortType == "COM" && !ShowSerial(new SerialPortSettings()))
            {
                cmbPortType.SelectedIndex = 0;
            }
            if (serial != null)
            {
                serial.Visible = PortType == "COM";
            }
            lblLPT.Visible = cmbLPT.Visible = PortType == "LPT";
            lblIP.Visible = txtIP.Visible = lblPort.Visible = txtPort.Visible = PortType == "TCP/IP";
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                switch (PortType)
                {
                    case "COM":
                        portSettings = serial.PortSettings;
                        break;
                    case "LPT":
                        portSettings = new ParallelPortSettings();
                        portSettings.SetByConfigureString(cmbLPT.Text);
                        break;
                    case "TCP/IP":
                        portSettings = new TCPIPSettings();
                        // Joins the trimmed fields into one "ip,port" string for TCPIPSettings to
                        // parse. Any exception from this block is shown below and the dialog stays
                        // open.
                        portSettings.SetByConfigureString(txtIP.Text.Trim() + "," + txtPort.Text.Trim());
                        break;
                    default:
                        portSettings = new USBSettings();
                        break;
                }
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closing a modal dialog without setting a result returns Cancel to ShowDialog.
            Close();
        }
    }
}
