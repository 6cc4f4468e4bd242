/*
 * Main window of a printer maintenance tool. The user picks a printer and port in
 * ucPrinterListWithConfigure1, and the form builds a BasePrinter for that choice. It shows only
 * the buttons that model allows, then runs maintenance actions against it. PrinterListChanged and
 * SetCurrentPrinter keep printer, strPrinterName and the button layout in step with the selection,
 * and portChanged makes Do, btnFWUpdate_Click and the info tab rebuild the printer before use. Do
 * sends fixed byte commands or opens model-specific dialogs, while the info tab sends query
 * commands and decodes the replies into print length, firmware version and production date. Each
 * action opens the printer port as needed and closes it again in its finally block.
 */
using System;
using System.Data;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Globalization;
using System.Reflection;
using System.Runtime.InteropServices;

using BRITETO.EntLib;
using BRITETO.ProvideBase;
using BRITETO.EntLib.Ports;



namespace BRITETO.Printer.FunctionSimple
{
    public partial class FormFunctionTest : Form
    {
        /// <summary>
        /// Win32 WinExec from kernel32, taking a command line and a show-window value.
        /// </summary>
        [DllImport("kernel32.dll")]
        public static extern int WinExec(string exeName, int operType);

        /// <summary>
        /// Win32 ShellExecute from shell32. btnFWUpdate_Click calls it with the "Open" verb and no
        /// owner window, and passes a show-window value as the last argument.
        /// </summary>
        [DllImport("shell32.dll")]
        public static extern int ShellExecute(IntPtr hwnd, StringBuilder lpszOp, StringBuilder lpszFile, StringBuilder lpszParams, StringBuilder lpszDir, int FsShowCmd);


        /// <summary>
        /// Printer built by SetCurrentPrinter for the current list selection. Every device action
        /// goes through it, and each rebuild replaces the object rather than reconfiguring it.
        /// </summary>
        private BasePrinter printer;
        /// <summary>
        /// Protocol state set by CapESC. A value of 1 makes Do send the first configuration-print
        /// sequence, and any other value sends the second. It is -1 when the model is not in
        /// GlobalConst.HaveTwoProtocol or has not been queried, and it is passed on to
        /// FormPrintText2.
        /// </summary>
        public int IsESC = -1;
        /// <summary>
        /// Next free slot in the button grid. SetBtnPosi consumes it, and
        /// CheckButtonRightsByPrinterType resets it to 0.
        /// </summary>
        private int intBtnSettingIdx = 0;
        /// <summary>
        /// Row pitch, first-row top and the left edges of the two columns used by SetBtnPosi.
        /// </summary>
        private int intBtnHight = 57;
        private int intTop = 17;
        private int intLeft = 18;
        private int intTwoLeft = 225;


        /// <summary>
        /// Text of the list entry before '|', trimmed, with a comma appended. Every GlobalConst
        /// lookup in this form uses this comma-terminated form, so "M1 | COM1" becomes "M1,".
        /// </summary>
        private string strPrinterName = "";


        /// <summary>
        /// Set by the argument constructor from Program.ProgramType. On load it shows
        /// btnCLSLearnFlag, and it is passed to the parameter dialogs and the ID/SN dialog.
        /// </summary>
        private bool isFactory = false;


        /// <summary>
        /// Role flags handed to the dialogs. isCustomer starts true and isRAD starts false, and
        /// this form never changes either. isSupportBidi is refreshed from the printer before each
        /// action that needs two-way communication.
        /// </summary>
        private bool isCustomer = true;
        private bool isDealer = false;
        private bool isTechnical = false;
        private bool isRAD = false;
        private bool isSupportBidi = false;


        /// <summary>
        /// Stays true until SetCurrentPort runs. While it is true, Do, btnFWUpdate_Click and the
        /// info tab call SetCurrentPrinter before talking to the device. Because it starts true,
        /// the first action builds a printer.
        /// </summary>
        private bool portChanged = true;
        /// <summary>
        /// Raw port built by SetCurrentPort with its Error handler attached. When it exists, Do
        /// closes it and turns off asynchronous receive in its finally block.
        /// </summary>
        private IPort currentPort;
        /// <summary>
        /// Bytes gathered by DataReceivedAction across calls; SetCurrentPort resets it to null.
        /// </summary>
        private byte[] dataReceived;

        /// <summary>
        /// Subscribes to the list's change event so a new selection rebuilds the printer. It clears
        /// Program.isRun, which only CurrentCulture sets back to true, and appends the assembly
        /// version to the caption.
        /// </summary>
        public FormFunctionTest()
        {
            this.InitializeComponent();

            this.ucPrinterListWithConfigure1.PrinterListChanged += new EventHandler(PrinterListChanged);
            Program.isRun = false;
            this.Text += Assembly.GetExecutingAssembly().GetName().Version.ToString();

        }

        /// <summary>
        /// The role flags come from Program.ProgramType, not from args. The arguments only decide
        /// whether the flags are set at all, so with no arguments both stay false.
        /// </summary>
        public FormFunctionTest(string[] args)
            : this()
        {
            if (args != null && args.Length > 0)
            {
                this.isFactory = Program.ProgramType == "-Factory";
                this.isDealer = Program.ProgramType == "-Dealer";
            }
        }
        /// <summary>
        /// Shared Click handler for all nine buttons on the settings tab; it picks the action by
        /// comparing sender with each button. It first requires a selected printer and a claimable
        /// port, and rebuilds the printer if portChanged is set. Exceptions go to the central
        /// handler. The finally block closes both the printer port and currentPort whichever branch
        /// ran, including after a dialog returns.
        /// </summary>
        private void Do(object sender, EventArgs e)
        {
            try
            {
                if (!this.ucPrinterListWithConfigure1.SelectedPrinter())
                {
                    MessageBox.Show(MyResources.choicePrinter);
                    return;
                }
                if (this.portChanged)
                {
                    this.SetCurrentPrinter();
                }

                // The ID is quoted into a DataTable.Select filter, so each single quote is doubled
                // to keep it inside the literal. If no row matches, printerRows[0] throws and the
                // catch below reports it.
                string printerID = this.ucPrinterListWithConfigure1.lstPrinter.SelectedValue.ToString().Trim();
                DataRow[] printerRows = this.ucPrinterListWithConfigure1.dtPrinters.Select("ID='" + printerID.Replace("'", "''") + "'");
                DataRow printerRow = printerRows[0];


                // This is read before the port check because the ID/SN branch below needs it.
                isSupportBidi = this.printer.SupportBidi;
                if (!this.printer.CanClaimPort)
                {
                    MessageBox.Show(MyResources.choiceCom);
                    return;
                }

                // Configuration print: IsESC picks one of two fixed sequences, which is written
                // after opening the port if needed.
                if (sender == this.btnPrintConfigInfo)
                {
                    if (!this.printer.IsPortOpen)
                    {
                        this.printer.OpenPort();
                    }
                    byte[] sendData;
                    if (IsESC == 1)
                    {
                        sendData = new byte[] { 0x1D, 0x28, 0x41, 0x02, 0x00, 0x00, 0x02 };
                    }
                    else
                    {
                        sendData = new byte[] { 0x53, 0x45, 0x4C, 0x46, 0x54, 0x45, 0x53, 0x54, 0x0D, 0x0A };
                    }
                    this.printer.WriteData(sendData, sendData.Length);
                }
                else if (sender == this.btnIDSN)
                {
                    // The ID/SN dialog reads from the printer, so models without two-way
                    // communication stop here with a message.
                    if (!isSupportBidi)
                    {
                        MessageBox.Show(MyResources.JustSupportComPort);
                        return;
                    }

                    FormSetingIDSN_Dealer frm = new FormSetingIDSN_Dealer();
                    frm.SetPrinter(printer);
                    // Factory and RAD modes get the same dealer view. The dialog reads the current
                    // values before it is shown.
                    frm.IsDealer = isDealer || isFactory || isRAD;
                    frm.DoAction(FormSetingIDSN_Dealer.Action.Read);
                    frm.ShowDialog();
                }
                else if (sender == this.btnPrintText)
                {
                    FormPrintText2 frm = new FormPrintText2();
                    // Passes the protocol state on; it is still -1 unless CapESC has run.
                    frm.IsESC = IsESC;
                    frm.SetPrinter(this.printer);
                    frm.ShowDialog();
                }
                else if (sender == this.btnCLSLearnFlag)
                {
                    FormCLSLearnFlag frm = new FormCLSLearnFlag();
                    frm.SetPrinter(this.printer);
                    frm.ShowDialog();
                }
                else if (sender == this.btnStartLearn)
                {
                    // The fixed sequence sent depends on whether strPrinterName is in
                    // GlobalConst.A300_ParameterSetting. The port is opened first if needed.
                    if (!this.printer.IsPortOpen)
                    {
                        this.printer.OpenPort();
                    }
                    byte[] sendSettingData = null;
                    if (GlobalConst.A300_ParameterSetting.Contains(strPrinterName))
                    {
                        sendSettingData = new byte[] { 0x47, 0x41, 0x50, 0x44, 0x45, 0x54, 0x45, 0x43, 0x54, 0x0D, 0x0A };
                    }
                    else
                    {
                        sendSettingData = new byte[] { 0x5A, 0x5A, 0x5A, 0x4C, 0x45, 0x41, 0x52, 0x4E, 0x0D, 0x0A };
                    }
                    this.printer.WriteData(sendSettingData, sendSettingData.Length);
                }
                else if (sender == this.btnFactorySetting)
                {
                    if (!this.printer.IsPortOpen)
                    {
                        this.printer.OpenPort();
                    }
                    // Three-byte fixed command. Success is reported as soon as WriteData returns,
                    // and no reply is read.
                    byte[] sendFactoryData = new byte[] { 0x1B, 0x21, 0x52 };
                    this.printer.WriteData(sendFactoryData, sendFactoryData.Length);

                    MessageBox.Show(MyResources.sendCodeSuccess);
                }
                else if (sender == this.btnBlockPrint)
                {
                    // Fixed sequence written straight through WriteData, with no reply read.
                    byte[] sendFactoryData = new byte[] { 0x5A, 0x5A, 0x5A, 0x44, 0x45, 0x4E, 0x53, 0x49, 0x54, 0x59, 0x54, 0x53, 0x54, 0x0D, 0x0A };
                    this.printer.WriteData(sendFactoryData, sendFactoryData.Length);
                }
                else if (sender == this.btnTempletManage)
                {
                    BRITETO.PrinterSetting.FormTempletManage frm = new BRITETO.PrinterSetting.FormTempletManage();
                    frm.SetPrinter(this.printer);
                    frm.ShowDialog();
                }
                else if (sender == this.btnParameterSetting)
                {
                    // Picks the settings dialog by model list, checked in this order, so a name
                    // found in several lists gets the first match. The first three lists open
                    // FormSetting_106B_SF with the factory flag and protocol. The next two open
                    // FormSetting_118_Seagull the same way, and R42 opens it with the customer
                    // flag instead. A300 and T300 open FormSetting_T300, and any other model falls
                    // through to the generic dialog.
                    if (GlobalConst.COASTLINE_ParameterSetting.Contains(strPrinterName))
                    {
                        BRITETO.PrinterSetting.FormSetting_106B_SF frm = new BRITETO.PrinterSetting.FormSetting_106B_SF();
                        frm.IsFactory = isFactory;
                        frm.WhichProtocol = this.printer.TSC_Protocol;
                        frm.SetPrinter(this.printer);
                        frm.ShowDialog();
                    }
                    else if (GlobalConst.HLP106B_ParameterSetting.Contains(strPrinterName))
                    {
                        BRITETO.PrinterSetting.FormSetting_106B_SF frm = new BRITETO.PrinterSetting.FormSetting_106B_SF();
                        frm.IsFactory = isFactory;
                        frm.WhichProtocol = this.printer.TSC_Protocol;
                        frm.SetPrinter(this.printer);
                        frm.ShowDialog();
                    }
                    else if (GlobalConst.HLP106B_SF_ParameterSetting.Contains(strPrinterName))
                    {
                        BRITETO.PrinterSetting.FormSetting_106B_SF frm = new BRITETO.PrinterSetting.FormSetting_106B_SF();
                        frm.IsFactory = isFactory;
                        frm.WhichProtocol = this.printer.TSC_Protocol;
                        frm.SetPrinter(this.printer);
                        frm.ShowDialog();
                    }
                    else if (GlobalConst.LPG4_ParameterSetting.Contains(strPrinterName))
                    {
                        BRITETO.PrinterSetting.FormSetting_118_Seagull frm = new BRITETO.PrinterSetting.FormSetting_118_Seagull();
                        frm.WhichProtocol = this.printer.TSC_Protocol;
                        frm.IsFactory = isFactory;
                        frm.SetPrinter(this.printer);
                        frm.ShowDialog();
                    }
                    else if (GlobalConst.LPG4_NoEthernet_ParameterSetting.Contains(strPrinterName))
                    {
                        BRITETO.PrinterSetting.FormSetting_118_Seagull frm = new BRITETO.PrinterSetting.FormSetting_118_Seagull();
                        frm.WhichProtocol = this.printer.TSC_Protocol;
                        frm.IsFactory = isFactory;
                        frm.SetPrinter(this.printer);
                        frm.ShowDialog();
                    }
                    else if (GlobalConst.R42_ParameterSetting.Contains(strPrinterName))
                    {
                        BRITETO.PrinterSetting.FormSetting_118_Seagull frm = new BRITETO.PrinterSetting.FormSetting_118_Seagull();
                        frm.WhichProtocol = this.printer.TSC_Protocol;
                        frm.IsCustomer = isCustomer;
                        frm.SetPrinter(this.printer);
                        frm.ShowDialog();
                    }
                    else if (GlobalConst.A300_ParameterSetting.Contains(strPrinterName))
                    {
                        BRITETO.PrinterSetting.FormSetting_T300 frm = new BRITETO.PrinterSetting.FormSetting_T300();
                        frm.IsCustomer = isCustomer;
                        frm.SetPrinter(this.printer);
                        frm.ShowDialog();
                    }
                    else if (GlobalConst.T300_ParameterSetting.Contains(strPrinterName))
                    {
                        BRITETO.PrinterSetting.FormSetting_T300 frm = new BRITETO.PrinterSetting.FormSetting_T300();
                        frm.IsCustomer = isCustomer;
                        frm.SetPrinter(this.printer);
                        frm.ShowDialog();
                    }
                    else //不需主动操作按键的全部走这
                    {
                        BRITETO.PrinterSetting.FormSetting_Seagull frm = new BRITETO.PrinterSetting.FormSetting_Seagull();
                        frm.SetPrinter(this.printer);
                        frm.ShowDialog();
                    }
                }
            }
            catch (Exception exception)
            {
                // Reported through the central handler rather than rethrown, and the finally block
                // below still runs.
                CurrentProvider.ExceptionHandler.ProcessException(this, exception);
            }
            finally
            {
                // Closing here means each click starts from a closed port; nothing is kept open
                // between actions.
                if (this.printer != null && this.printer.IsPortOpen)
                {
                    this.printer.ClosePort();
                }
                if (this.currentPort != null)
                {
                    if (this.currentPort.IsOpen)
                    {
                        this.currentPort.ClosePort();
                    }
                    // Returns the raw port to synchronous reading for whoever uses it next.
                    this.currentPort.ReceiveDataAsync = false;
                }
            }
        }
        /// <summary>
        /// Enables or disables the whole tab control, and with it every action button, at once.
        /// </summary>
        private void SetButtonStatus(bool enabled)
        {
            this.tabPrinter.Enabled = enabled;
        }
        /// <summary>
        /// Builds the raw port from the list's current settings, clears buffered bytes and attaches
        /// port_ErrorReceived. It is the only place that clears portChanged, and each call attaches
        /// the handler to a new port object.
        /// </summary>
        private void SetCurrentPort()
        {
            IPortSettings portSettings = this.ucPrinterListWithConfigure1.GetCurrentPortSettings();
            this.currentPort = PortUtility.CreatePortObjectFromPortSettins(portSettings);
            this.dataReceived = null;
            this.currentPort.Error += new EventHandler(port_ErrorReceived);
            this.portChanged = false;
        }
        /// <summary>
        /// Runs on every selection change. It marks the port stale, recomputes strPrinterName and
        /// rebuilds the printer, which also lays the buttons out again for the new model. Failures
        /// go to the central handler, so the list stays usable.
        /// </summary>
        private void PrinterListChanged(object sender, EventArgs e)
        {
            try
            {
                this.portChanged = true;
                //消除HLP_N等的影响
                strPrinterName = this.ucPrinterListWithConfigure1.lstPrinter.Text.Split(new char[] { '|' })[0].Trim() + ",";
                this.SetCurrentPrinter();
            }
            catch (Exception exception)
            {
                CurrentProvider.ExceptionHandler.ProcessException(this, exception);
            }
        }
        /// <summary>
        /// Creates a new printer for the selected type and port settings with a read timeout of
        /// 300. It then toggles the driver version labels and lays the buttons out again, and it
        /// leaves portChanged as it was.
        /// </summary>
        private void SetCurrentPrinter()
        {
            this.printer = PrinterUtility.CreatePrinterObject(this.ucPrinterListWithConfigure1.GetCurrentPrinterType());
            this.printer.SetPortsettings(this.ucPrinterListWithConfigure1.GetCurrentPortSettings());

            this.printer.ReadTimeout = 300;

            // The info tab reads the driver version from the registry only for models outside
            // UseSeagullDriver. Both labels are hidden for names in either list.
            this.lblDriverVerText.Visible = !GlobalConst.UseSeagullDriver.Contains(strPrinterName) && !GlobalConst.A300_ParameterSetting.Contains(strPrinterName);
            this.lblDriverVer.Visible = !GlobalConst.UseSeagullDriver.Contains(strPrinterName) && !GlobalConst.A300_ParameterSetting.Contains(strPrinterName);

            CheckButtonRightsByPrinterType();
        }
        /// <summary>
        /// Invoke runs the handler on the thread that owns btnQuit and waits for it, so form state
        /// is only touched there.
        /// </summary>
        private void printerDataReceived(DataReceivedEventArgs args)
        {
            this.btnQuit.Invoke(new MethodInvoker(() =>
            {

                this.DataReceivedAction(args.BytesReceived);
            }));
        }
        /// <summary>
        /// Appends a block of received bytes to dataReceived. When the event carries no bytes, up
        /// to 16 are read from currentPort and the first iLeng of them are used instead. Appending
        /// copies both arrays into a new one; for example, 3 stored bytes plus 2 new bytes give a
        /// 5-byte array with the old bytes first.
        /// </summary>
        private void DataReceivedAction(byte[] data)
        {
            byte[] receivedData = new byte[16];
            int iLeng = this.currentPort.ReadData(receivedData, 0, receivedData.Length, true);
            if (data == null || data.Length == 0)
            {
                this.currentPort.ReadData(receivedData, 0, receivedData.Length, true);
                data = new byte[iLeng];
                for (int i = 0; i < iLeng; i++)
                {
                    data[i] = receivedData[i];
                }
            }
            if (this.dataReceived == null)
            {
                this.dataReceived = data;
            }
            else
            {
                byte[] combined = new byte[this.dataReceived.Length + data.Length];
                for (int j = 0; j < this.dataReceived.Length; j++)
                {
                    combined[j] = this.dataReceived[j];
                }
                for (int j = 0; j < data.Length; j++)
                {
                    combined[this.dataReceived.Length + j] = data[j];
                }
                this.dataReceived = combined;
            }
        }
        /// <summary>
        /// Same marshalling as printerDataReceived, used here for port errors.
        /// </summary>
        private void port_ErrorReceived(object sender, EventArgs e)
        {
            this.btnQuit.Invoke(new MethodInvoker(() =>
            {

                this.portErrorAction(e);
            }));
        }
        /// <summary>
        /// Wraps the event text, prefixed with the localized communication message, in an
        /// ExceptionData with ExceptionAction.All and hands it to the central handler.
        /// </summary>
        private void portErrorAction(EventArgs e)
        {
            CurrentProvider.ExceptionHandler.ProcessException(this, new ExceptionData(new Exception(), MyResources.communicate + e.ToString(), ExceptionAction.All));
        }
        private void btnQuit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
               
        /// <summary>
        /// Switches both the culture and the UI culture of the current thread, then closes the form
        /// with Program.isRun set to true. btnQuit_Click closes it with the flag left false.
        /// </summary>
        private void CurrentCulture(string culture)
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo(culture);
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(culture);
            this.Refresh();
            Program.isRun = true;
            this.Close();
        }

        private void englishToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CurrentCulture("en-US");
        }

        private void chineseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CurrentCulture("zh-CN");
        }

        private void helpDocumentationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Names look like "en-US" or "zh-CN", the same forms the language menu sets.
            string culture = Thread.CurrentThread.CurrentUICulture.Name.ToString();
            // Help/<culture>.htm beside the program; the English page for other cultures.
            string help = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Help", culture + ".htm");
            if (!System.IO.File.Exists(help))
            {
                help = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Help", "en-US.htm");
            }
            try
            {
                // Mono's shell execute does not hand a document to the desktop, so on Unix xdg-open does.
                if (Environment.OSVersion.Platform == PlatformID.Unix)
                {
                    // The path is quoted so a directory containing spaces stays one argument.
                    System.Diagnostics.Process.Start("xdg-open", "\"" + help + "\"");
                }
                else
                {
                    System.Diagnostics.Process.Start(help);
                }
            }
            catch (Exception exception)
            {
                CurrentProvider.ExceptionHandler.ProcessException(this, exception);
            }
        }

        /// <summary>
        /// Shown modeless, so this form stays usable while it is open.
        /// </summary>
        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BRITETO.Printer.FunctionSimple.FormPrinterTestAbout frm = new BRITETO.Printer.FunctionSimple.FormPrinterTestAbout();
            frm.Show();
        }

        /// <summary>
        /// Role flags set the button visibility first. CheckButtonRightsByPrinterType then lays the
        /// buttons out for the preselected printer and may override the visibility of btnIDSN and
        /// btnCLSLearnFlag. strPrinterName is built the same way as in PrinterListChanged.
        /// </summary>
        private void FormFunctionTest_Load(object sender, EventArgs e)
        {
            btnCLSLearnFlag.Visible = isFactory;
            btnIDSN.Visible=isDealer;
            strPrinterName = this.ucPrinterListWithConfigure1.lstPrinter.Text.Split(new char[] { '|' })[0].Trim() + ",";
            CheckButtonRightsByPrinterType();
        }

        /// <summary>
        /// Starts the firmware update tool, and models without two-way communication stop with a
        /// message. For names in GlobalConst.TSC_DFU_Command, an ASCII command is first written
        /// over the opened port before the tool is launched; other models only launch the tool. The
        /// port is closed in the finally block after ShellExecute returns.
        /// </summary>
        private void btnFWUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.portChanged)
                {
                    this.SetCurrentPrinter();
                }
                isSupportBidi = this.printer.SupportBidi;
                if (!isSupportBidi)
                {
                    MessageBox.Show(MyResources.JustSupportComPort);
                    return;
                }

                byte[] sendData = null;
                if (GlobalConst.TSC_DFU_Command.IndexOf(strPrinterName) != -1)
                {
                    sendData = Encoding.GetEncoding("ASCII").GetBytes("ZZZDFUMODE\n\r");

                    this.printer.OpenPort();
                    this.printer.WriteData(sendData, sendData.Length);
                    // The working directory is the FWUpdate folder under the process's current
                    // directory, which is not necessarily the folder the program was started from.
                    ShellExecute(IntPtr.Zero, new StringBuilder("Open"), new StringBuilder("Dfu Update Tool"), new StringBuilder(""), new StringBuilder(System.Environment.CurrentDirectory + @"\FWUpdate\"), 1);
                }
                else
                {
                    ShellExecute(IntPtr.Zero, new StringBuilder("Open"), new StringBuilder("Dfu Update Tool"), new StringBuilder(""), new StringBuilder(System.Environment.CurrentDirectory + @"\FWUpdate\"), 1);
                }

            }
            catch (System.Exception exception)
            {
                CurrentProvider.ExceptionHandler.ProcessException(this, exception);
            }
            finally
            {
                if (this.printer != null && this.printer.IsPortOpen)
                {
                    this.printer.ClosePort();
                }
            }
        }

        /// <summary>
        /// Asks the printer for its active protocol only when the model is in
        /// GlobalConst.HaveTwoProtocol; otherwise it resets IsESC to -1. The value is stored in
        /// IsESC and also returned.
        /// </summary>
        private int CapESC()
        {
            if (GlobalConst.HaveTwoProtocol.IndexOf(strPrinterName) != -1)
            {
                IsESC = printer.IsESCProtocol();
            }
            else
            {
                IsESC = -1;
            }
            return IsESC;
        }

        /// <summary>
        /// Runs on every tab switch. It clears the value labels and places each one just right of
        /// its caption. Only the info tab, at index 1, then queries the device, in this order:
        /// driver version, production date, print length and firmware version. Any exception,
        /// including a parse failure in GetProduceDate, goes to the central handler, and the port
        /// is closed in the finally block.
        /// </summary>
        private void tabPrinter_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                this.lblPrintLength.Text = "";
                this.lblDriverVer.Text = "";
                this.lblFirmwareVer.Text = "";
                // The logo appears only for names containing one fixed model string.
                this.picLogo.Visible = strPrinterName.Contains("VALLANOR");

                this.lblPrintLength.Left = lblPrintLengthText.Left + lblPrintLengthText.Width;
                this.lblDriverVer.Left = lblDriverVerText.Left + lblDriverVerText.Width;
                this.lblFirmwareVer.Left = lblFirmwareVerText.Left + lblFirmwareVerText.Width;

                if (this.tabPrinter.SelectedIndex == 1)
                {
                    //读取驱动版本
                    if (!GlobalConst.UseSeagullDriver.Contains(strPrinterName))
                    {
                        this.lblDriverVer.Text = MyResources.ReciveDataError;
                        Microsoft.Win32.RegistryKey reg = Microsoft.Win32.Registry.LocalMachine;
                        Microsoft.Win32.RegistryKey myreg = reg.OpenSubKey("SOFTWARE");
                        // The subkey under HKLM\SOFTWARE is named by the first six characters of
                        // the printer text before '|', or the whole name if it is shorter. A
                        // missing key or a key without a Version value leaves the error text, and
                        // the reads below still run.
                        string model = this.ucPrinterListWithConfigure1.lstPrinter.Text.Split(new char[] { '|' })[0].Trim();
                        myreg = myreg.OpenSubKey(model.Substring(0, Math.Min(6, model.Length)));
                        if (myreg != null && myreg.GetValue("Version") != null)
                            this.lblDriverVer.Text = myreg.GetValue("Version").ToString();
                    }
                    // The CanClaimPort and two-way checks come after the driver version, so the
                    // driver version still shows when those checks return early.
                    if (this.portChanged)
                    {
                        this.SetCurrentPrinter();
                    }
                    isSupportBidi = this.printer.SupportBidi;
                    if (!this.printer.CanClaimPort)
                    {
                        MessageBox.Show(MyResources.choiceCom);
                        return;
                    }
                    if (!isSupportBidi)
                    {
                        MessageBox.Show(MyResources.JustSupportComPort);
                        return;
                    }

                    // The serial number query needs two-way communication, which the check above
                    // guarantees by this point.
                    this.lblProduceDate.Text = this.GetProduceDate();

                    byte[] sendData = null;
                    // Print length: a reply of 4 bytes, read with a timeout argument of 3.
                    if (GlobalConst.TSC_GetJourney_Command.IndexOf(strPrinterName) != -1)
                    {
                        sendData = Encoding.GetEncoding("ASCII").GetBytes("ZZZGETJOURNEY\n\r");
                        this.printer.OpenPort();
                        this.printer.WriteData(sendData, sendData.Length);
                        //添加延时，打印机处理命令需要一定的时间，如果不添加延时，读取的消息不对
                        System.Threading.Thread.Sleep(20);

                        byte[] receivedData = new byte[4];
                        if (this.printer.ReadData(ref receivedData, 0, receivedData.Length, 3) > 0)
                        {
                            // Reads a big-endian 32-bit value, scales it by 3/10 with integer
                            // division, and shows it divided by 100. For example, bytes 00 00 27
                            // 10 give 10000; 10000/10*3 is 3000, shown as 30 with lblM placed
                            // right after it.
                            uint uData = (uint)receivedData[0] * 256 * 256 * 256 + (uint)receivedData[1] * 256 * 256 + (uint)receivedData[2] * 256 + (uint)receivedData[3];
                            uData = uData / 10 * 3;
                            this.lblPrintLength.Text = (uData / 100f).ToString();
                            this.lblM.Visible = true;
                            this.lblM.Left = this.lblPrintLength.Left + this.lblPrintLength.Width;
                        }
                        else
                        {
                            this.lblM.Visible = false;
                            this.lblPrintLength.Text = MyResources.ReciveDataError;
                        }
                    }
                    else
                    {
                        this.lblM.Visible = false;
                        this.lblPrintLength.Text = "该机型不支持该功能！";
                    }

                    sendData = null;
                    // Firmware version: 4 bytes are requested for GlobalConst.LPQ_Serial models
                    // and 3 for the others.
                    if (GlobalConst.TSC_GetVersion_Command.IndexOf(strPrinterName) != -1)
                    {
                        sendData = Encoding.GetEncoding("ASCII").GetBytes("ZZZGETVERSION\n\r");
                        this.printer.OpenPort();
                        this.printer.WriteData(sendData, sendData.Length);
                        //添加延时，打印机处理命令需要一定的时间，如果不添加延时，读取的消息不对
                        System.Threading.Thread.Sleep(20);

                        byte[] receivedData = new byte[4];
                        int iLeng = this.printer.ReadData(ref receivedData, 0, GlobalConst.LPQ_Serial.Contains(strPrinterName) ? 4 : 3);
                        // Three bytes [1,2,3] show as "V 1.2.3". With four bytes, a non-zero
                        // fourth byte appends " Beta". Any other count shows the error text.
                        if (iLeng == 3)
                        {
                            this.lblFirmwareVer.Text = "V " + receivedData[0] + "." + receivedData[1] + "." + receivedData[2];
                        }
                        else if (iLeng == 4)
                        {
                            this.lblFirmwareVer.Text = "V " + receivedData[0] + "." + receivedData[1] + "." + receivedData[2];
                            if (receivedData[3] != 0x00)
                            { this.lblFirmwareVer.Text += " Beta"; }
                        }
                        else
                        {
                            this.lblFirmwareVer.Text = MyResources.ReciveDataError;
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                CurrentProvider.ExceptionHandler.ProcessException(this, exception);
            }
            finally
            {
                if (this.printer != null && this.printer.IsPortOpen)
                {
                    this.printer.ClosePort();
                }
            }
        }
        /// <summary>
        /// Derives a production date from the serial number read with Command.GET_SN, with null
        /// characters removed. A result shorter than 8 characters gives the error text instead.
        /// </summary>
        private string GetProduceDate()
        {
            string preResult = printer.GetPrinterAnyInfo(Command.GET_SN).Replace("\0", "");
            if (preResult.Length < 8)
            {
                return MyResources.ReciveDataError;
            }
            preResult = preResult.Substring(preResult.Length - 7);

            // Of the last 7 characters, the first is the last digit of the year and the next two
            // are the week number.
            string weekOfYear = preResult.Substring(1, 2);

            // The decade is taken from the current year, so only the last digit comes from the
            // serial.
            string year = DateTime.Now.Year.ToString().Substring(0, 3) + preResult.Substring(0, 1);
            // Week 1 returns the first day of the year directly. Characters that are not digits
            // make int.Parse throw to the caller.
            if (int.Parse(weekOfYear) == 1) return year + "-01-01";
            // Each later week adds 7 days from the first day of the year; for example, week 10
            // lands 63 days after it.
            DateTime startDate = DateTime.Parse(year + "-01-01").AddDays((int.Parse(weekOfYear) - 1) * 7);
            string dayOfWeek = startDate.DayOfWeek.ToString();
            int preday = 0;
            // Moves back to the Monday of that week. A Thursday gives preday 3, so the result is
            // three days earlier, and a Monday stays as it is.
            switch (dayOfWeek)
            {
                case "Monday":
                    preday = 0;
                    break;
                case "Tuesday":
                    preday = 1;
                    break;
                case "Wednesday":
                    preday = 2;
                    break;
                case "Thursday":
                    preday = 3;
                    break;
                case "Friday":
                    preday = 4;
                    break;
                case "Saturday":
                    preday = 5;
                    break;
                case "Sunday":
                    preday = 6;
                    break;
            }
            startDate = startDate.AddDays(-preday);

            return startDate.ToString("yyyy-MM-dd");
        }
        /// <summary>
        /// Places a button in a two-column grid, filling the left column before the right. Slot 0
        /// is at (18,17), slot 1 at (225,17), slot 2 at (18,74) and slot 3 at (225,74). Each call
        /// consumes one slot.
        /// </summary>
        private void SetBtnPosi(Button btnTemp)
        {
            btnTemp.Top = intTop + intBtnSettingIdx / 2 * intBtnHight;
            if (intBtnSettingIdx % 2 == 0)
            {
                btnTemp.Left = intLeft;
            }
            else
            {
                btnTemp.Left = intTwoLeft;
            }
            intBtnSettingIdx++;
        }
        /// <summary>
        /// Decides visibility and position per model in a fixed button order, so the visible
        /// buttons pack into the grid without gaps. For the HLP_NIs lists a match hides the button,
        /// while for the HLP_Is lists and for HLP_NIsbtnCLSLearnFlag a match shows it.
        /// strPrinterName must be set before this runs.
        /// </summary>
        private void CheckButtonRightsByPrinterType()
        {
            this.intBtnSettingIdx = 0;

            if (GlobalConst.HLP_NIsbtnParameterSetting.IndexOf(strPrinterName) == -1)
            {

                this.btnParameterSetting.Visible = true;
                SetBtnPosi(this.btnParameterSetting);
            }
            else
            {
                this.btnParameterSetting.Visible = false;

            }

            if (GlobalConst.HLP_NIsbtnPrintConfigInfo.IndexOf(strPrinterName) == -1)
            {
                this.btnPrintConfigInfo.Visible = true;
                SetBtnPosi(this.btnPrintConfigInfo);
            }
            else
            {
                this.btnPrintConfigInfo.Visible = false;
            }

            if (GlobalConst.HLP_NIsbtnFactorySetting.IndexOf(strPrinterName) == -1)
            {
                this.btnFactorySetting.Visible = true;

                SetBtnPosi(this.btnFactorySetting);
            }
            else
            {
                this.btnFactorySetting.Visible = false;
            }


            if (GlobalConst.HLP_IsbtnTempletManage.IndexOf(strPrinterName) != -1)
            {
                this.btnTempletManage.Visible = true;
                SetBtnPosi(this.btnTempletManage);
            }
            else
            {
                btnTempletManage.Visible = false;
            }

            if (GlobalConst.HLP_NIsbtnStartLearn.IndexOf(strPrinterName) == -1)
            {
                this.btnStartLearn.Visible = true;
                SetBtnPosi(this.btnStartLearn);

            }
            else
            {
                this.btnStartLearn.Visible = false;
            }
            if (GlobalConst.HLP_IsbtnBlockPrint.IndexOf(strPrinterName) != -1)
            {
                this.btnBlockPrint.Visible = true;
                SetBtnPosi(this.btnBlockPrint);
            }
            else
            {
                this.btnBlockPrint.Visible = false;
            }
            // When the model allows the button but the program runs in neither factory nor dealer
            // mode, visibility is left as it was and no slot is taken.
            if (GlobalConst.HLP_NIsbtnIDSN.IndexOf(strPrinterName) == -1)
            {
                if (Program.ProgramType == "-Factory" || Program.ProgramType == "-Dealer")
                {
                    this.btnIDSN.Visible = true;
                    SetBtnPosi(this.btnIDSN);
                }
            }
            else
            {
                this.btnIDSN.Visible = false;
            }
            if (GlobalConst.HLP_NIsbtnPrintText.IndexOf(strPrinterName) == -1)
            {
                this.btnPrintText.Visible = true;
                SetBtnPosi(this.btnPrintText);
            }
            else
            {
                this.btnPrintText.Visible = false;
            }


            // Here a match in the list is what allows the button, and only in factory or dealer
            // mode.
            if (GlobalConst.HLP_NIsbtnCLSLearnFlag.IndexOf(strPrinterName) != -1)
            {
                if (Program.ProgramType == "-Factory" || Program.ProgramType == "-Dealer")
                {
                    this.btnCLSLearnFlag.Visible = true;
                    SetBtnPosi(this.btnCLSLearnFlag);
                }
            }
            else
            {
                this.btnCLSLearnFlag.Visible = false;
            }
        }
    }
}
