using System;
using System.Windows.Forms;

namespace BRITETO.Printer.Settings
{
    /// <summary>
    /// 下载图片
    /// </summary>
    public partial class FormDownloadImages : Form
    {
        /// <summary>
        /// 下载图片
        /// </summary>
        /// <param name="printer"></param>
        /// <param name="isDownloadFMode">F 模式(NV 位图)或 G 模式(图形)</param>
        /// <param name="whichProtocol">ESC 0, TSC 1, STAR 2</param>
        public FormDownloadImages(BasePrinter printer, bool isDownloadFMode, int whichProtocol)
        {
            InitializeComponent();
            // The options are set on uscDownloadFiles1 before SetPrinter, as FormDownloadFonts does.
            this.uscDownloadFiles1.WhichProtocol = whichProtocol;
            this.uscDownloadFiles1.isDLFMode(isDownloadFMode);
            this.uscDownloadFiles1.SetPrinter(printer);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
