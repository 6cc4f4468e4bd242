/*
 * Shows the printer's learn flag and lets the user clear it. The flag is read into lblLearnFlag
 * when the form loads and again on Read, and Clear writes "0" and then reads the flag back, so the
 * label always shows what the printer reports. SetPrinter must be called before the form is shown,
 * because Load already goes through printer. Any failure is passed to the shared exception handler
 * with this form as owner.
 */
using System;
using System.Windows.Forms;

namespace BRITETO.Printer.FunctionSimple
{
    /// <summary>
    /// 清除学习标志：学习标志即打印机的 AD Flag
    /// </summary>
    public partial class FormCLSLearnFlag : Form
    {
        private BasePrinter printer;

        public FormCLSLearnFlag()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 设置打印机
        /// </summary>
        public void SetPrinter(BasePrinter print)
        {
            printer = print;
        }

        private void FormCLSLearnFlag_Load(object sender, EventArgs e)
        {
            // The first read happens on Load rather than in SetPrinter, so the printer is queried
            // only once the form is about to appear.
            btnRead_Click(sender, e);
        }

        private void btnRead_Click(object sender, EventArgs e)
        {
            try
            {
                lblLearnFlag.Text = printer.GetPrinterAnyInfo(Command.GET_ADF);
            }
            catch (Exception ex)
            {
                CurrentProvider.ExceptionHandler.ProcessException(this, ex);
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            try
            {
                printer.SetDeviceAnyInfoTSC("0", Command.SET_ADF, 1);
                // Reading the flag again right after the write shows whether the printer actually
                // took the new value.
                btnRead_Click(sender, e);
            }
            catch (Exception ex)
            {
                CurrentProvider.ExceptionHandler.ProcessException(this, ex);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
