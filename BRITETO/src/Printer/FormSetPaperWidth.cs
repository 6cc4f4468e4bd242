/*
 * Dialog that reads the printer's current paper width when it loads, preselects the matching list
 * entry, and sends the chosen list index to the printer when the setting button is clicked.
 * SetPrinter must be called before the form is shown, because Load and the button handler both use
 * the stored printer.
 */
using System;
using System.Text;
using System.Windows.Forms;

namespace BRITETO.Printer
{
    /// <summary>
    /// 从纸宽设置
    /// </summary>
    public partial class FormSetPaperWidth : Form
    {
        public FormSetPaperWidth()
        {
            InitializeComponent();
        }

        private BasePrinter printer;
        /// <summary>
        /// 设置打印机
        /// </summary>
        /// <param name="print"></param>
        public void SetPrinter(BasePrinter print)
        {
            printer = print;
        }

        /// <summary>
        /// 设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSetting_Click(object sender, EventArgs e)
        {
            // The list index itself is sent as the width choice. A result of 1 shows the success
            // message; any other result shows nothing.
            if (printer.SetPaperWidth(cmbPaperWidth.SelectedIndex) == 1)
                MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.SettingsSuccess);
        }

        /// <summary>
        /// 关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// 从纸宽设置LOAD事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormSetPaperWidth_Load(object sender, EventArgs e)
        {
            // Set first, so the first entry stays selected if the query below fails or finds no
            // match.
            cmbPaperWidth.SelectedIndex = 0;
            // Records whether the port was already open, so the finally block closes only a port
            // that this method opened.
            bool blnIsOpen = printer.IsPortOpen;
            try
            {
                if (!blnIsOpen)
                    printer.OpenPort();

                // The fixed request is written as given, and an 8-byte reply buffer is read back.
                byte[] szSend = new byte[] { 0x1d, 0x28, 0x45, 0x02, 0x00, 0x06, 0x03 };
                printer.WriteData(szSend, szSend.Length);
                byte[] szReceive = new byte[8];
                printer.ReadData(ref szReceive, 0, szReceive.Length);
                // Reply bytes 4 to 6 are read as three ASCII characters and searched for in each
                // list item's text.
                string strData = System.Text.Encoding.ASCII.GetString(new byte[] { szReceive[4], szReceive[5], szReceive[6] });
                int index = 0;
                for (index = 0; index < cmbPaperWidth.Items.Count; index++)
                {
                    if (cmbPaperWidth.Items[index].ToString().Contains(strData))
                        break;
                }
                // When no item matches, the loop ends with index equal to Count and the default
                // selection stays.
                if (index != cmbPaperWidth.Items.Count)
                    cmbPaperWidth.SelectedIndex = index;
            }
            catch
            {
                // Any failure while opening, writing, reading or matching leaves the default
                // selection. The finally block still runs.
                return;
            }
            finally
            {
                if (!blnIsOpen && printer.IsPortOpen)
                    printer.ClosePort();
            }

        }
    }
}
