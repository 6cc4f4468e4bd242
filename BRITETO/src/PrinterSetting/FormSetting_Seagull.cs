/*
 * Reads a 256-byte settings block from the printer, shows two of its bytes (print density at
 * offset 42, code page at offset 45) and writes the whole block back. On load, InitCodepage fills
 * the code page list before ReadSettings and SplitSetting pick an entry from it. On write,
 * ReplacePrintSetting and CreateCKSum update dataReceived before it is sent. The port is opened
 * for each read or write and closed afterwards. SetPrinter must be called before the form loads,
 * because every step uses printer.
 */
using System;
using System.Windows.Forms;
using BRITETO.Printer;

namespace BRITETO.PrinterSetting
{
    /// <summary>
    /// Parameter settings for every model that no other dialog covers: print density and code page.
    /// </summary>
    public partial class FormSetting_Seagull : Form
    {
        /// <summary>
        /// Set through SetPrinter; it is null until then, and Load would fail on it.
        /// </summary>
        private BRITETO.Printer.BasePrinter printer;

        /// <summary>
        /// One 256-byte buffer serves both directions, as in FormSetting_T300. Bytes this form
        /// does not show go back with the values the printer sent.
        /// </summary>
        byte[] dataReceived = new byte[256];

        public FormSetting_Seagull()
        {
            InitializeComponent();
        }

        public void SetPrinter(BRITETO.Printer.BasePrinter print)
        {
            this.printer = print;
        }

        private void btnClose_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void FormSetting_Load(object sender, System.EventArgs e)
        {
            // The list must be filled first, so that setting cmbCodepage.Text in SplitSetting can
            // match an entry.
            InitCodepage();
            ReadSettings();
        }

        private void InitCodepage()
        {
            string[] codePages = printer.GetCodePageList(BRITETO.Printer.BasePrinter.CODEPAGE_DALNERIX);
            this.cmbCodepage.Items.Clear();
            for (int i = 0; i < codePages.Length; i++)
            {
                this.cmbCodepage.Items.Add(codePages[i]);
            }
        }

        private void ReadSettings()
        {
            // Two-byte command that asks for the settings block; btnWrite_Click sends the same
            // first byte with a different second byte.
            byte[] commandBytes = new byte[2];

            commandBytes[0] = 0x12;
            commandBytes[1] = 0x62;

            // If the port still cannot be opened, the form closes without reading.
            if (!printer.IsPortOpen)
            {
                printer.TryOpenPort();
            }

            if (!printer.IsPortOpen)
            {
                MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.connectFailure);
                this.Close();

                return;
            }
            printer.WriteData(commandBytes, commandBytes.Length);

            // Waits 200 ms so the reply can arrive before the first read.
            System.Threading.Thread.Sleep(200);
            int ReceivedByteNumber;
            ReceivedByteNumber = printer.ReadData(ref dataReceived);

            // A short first read with zero checksum bytes is taken as a split block, and a second
            // read is appended after it.
            if (dataReceived[254] == 0 && dataReceived[255] == 0 && ReceivedByteNumber != 256)
            {
                byte[] secondDataReceived = new byte[256];
                int secondByteNumber = printer.ReadData(ref secondDataReceived);
                for (int i = 0; i < secondByteNumber; i++)
                {
                    dataReceived[ReceivedByteNumber + i] = secondDataReceived[i];
                }
            }

            // Taken after any second read, so the sum covers the joined block.
            int checkNUM = CreateCKSum();

            // A block whose first byte is not 0x78 is rejected before the checksum is compared.
            if (dataReceived[0] != 0x78)
            {
                MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.ReadDataNotSucess);

                printer.ClosePort();

                this.Close();
                return;
            }

            // The checksum is stored low byte first: a sum of 300 must appear as 44 at offset 254
            // and 1 at offset 255.
            if (dataReceived[254] != (checkNUM % 256) || dataReceived[255] != (checkNUM / 256))
            {
                MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.CheckCodeMismatched);

                printer.ClosePort();

                this.Close();
                return;
            }

            this.SplitSetting();

            printer.ClosePort();
        }

        private void SplitSetting()
        {
            // GetCodeTableIndex is used both ways here: it maps a stored index to a name on read,
            // and a name to an index on write.
            this.cmbCodepage.Text = printer.GetCodeTableIndex("", dataReceived[45].ToString());

            // Any value past the list falls back to the first entry; with the four density items,
            // a stored 7 selects index 0.
            if (dataReceived[42] < this.cmbPrintDensity.Items.Count)
            {
                this.cmbPrintDensity.SelectedIndex = dataReceived[42];
            }
            else
            {
                this.cmbPrintDensity.SelectedIndex = 0;
            }
        }

        private void btnWrite_Click(object sender, System.EventArgs e)
        {
            // The write order is this command, a 50 ms pause, then the full 256-byte buffer with
            // its new checksum.
            byte[] commandBytes = new byte[2];

            commandBytes[0] = 0x12;
            commandBytes[1] = 0x63;

            if (!printer.IsPortOpen)
            {
                printer.TryOpenPort();
            }

            if (!printer.IsPortOpen)
            {
                MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.connectFailure);

                return;
            }

            // Only offsets 42 and 45 change; every other byte goes back exactly as it was read.
            ReplacePrintSetting();
            int checkNUM = CreateCKSum();

            // The largest possible sum, 254 × 255 = 64770, is below 65536, so both bytes fit.
            dataReceived[254] = (byte)(checkNUM % 256);
            dataReceived[255] = (byte)(checkNUM / 256);

            try
            {
                if (!printer.WriteData(commandBytes, commandBytes.Length))
                {
                    MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.SettingsFailure);
                }
                else
                {
                    System.Threading.Thread.Sleep(50);
                    if (!printer.WriteData(dataReceived, dataReceived.Length))
                    {
                        MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.SettingsFailure);
                    }
                    else
                    {
                        MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.SettingsSuccess);
                        this.Close();
                    }
                }
            }
            finally
            {
                // The port is closed whether the write fails, succeeds or throws; the form itself
                // closes only on success.
                if (printer.IsPortOpen)
                    printer.ClosePort();
            }
        }

        private void ReplacePrintSetting()
        {
            // Convert.ToByte throws if the returned index is not a number from 0 to 255.
            this.dataReceived[45] = Convert.ToByte(printer.GetCodeTableIndex(this.cmbCodepage.Text, ""));

            this.dataReceived[42] = (byte)(this.cmbPrintDensity.SelectedIndex);
        }

        /// <summary>
        /// Sums bytes 0 to 253, leaving out the two checksum bytes.
        /// </summary>
        private int CreateCKSum()
        {
            int iCheckNum = 0;
            // Stops at 253 so that the checksum bytes themselves are not added.
            for (int i = 0; i < 254; i++)
            {
                iCheckNum = iCheckNum + dataReceived[i];
            }
            return iCheckNum;
        }
    }
}
