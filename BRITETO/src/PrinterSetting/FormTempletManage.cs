using System;
using System.Windows.Forms;
using BRITETO.Printer;

namespace BRITETO.PrinterSetting
{
    /// <summary>
    /// 模板(图片)管理
    /// </summary>
    public partial class FormTempletManage : Form
    {
        public FormTempletManage()
        {
            InitializeComponent();
        }

        public void SetPrinter(BasePrinter print)
        {
            // The main window opens this form only for HM-A300 and KM-300BU, both ESC printers
            // whose templates are stored as G mode graphics.
            this.uscManageImages1.SetPrinter(print, false, 0);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
