/*
 * Hosts the font download control and hands it the printer, plus an optional file type and TSC
 * command flag, through its constructors. The cancel button stops the control's download before
 * closing. When a file type was given, Load replaces the group box and window titles with the
 * file-download texts.
 */
using System;
using System.Windows.Forms;

namespace BRITETO.Printer.Settings
{
    /// <summary>
    /// 下载字体
    /// </summary>
    public partial class FormDownloadFonts : Form
    {
        public FormDownloadFonts(BasePrinter printer)
        {
            InitializeComponent();
            this.uscDownloadFonts1.SetPrinter(printer);
        }

        /// <summary>
        /// An empty string means no specific file type. Load compares against "" to choose the
        /// titles.
        /// </summary>
        String OtherFile_Type = "";
        /// <summary>
        /// 下载字体
        /// </summary>
        /// <param name="printer"></param>
        /// <param name="OtherFileType">特定类型的文件</param>
        public FormDownloadFonts(BasePrinter printer, String OtherFileType)
        {
            InitializeComponent();
            OtherFile_Type = OtherFileType;
            // Both overloads set the control's properties before calling SetPrinter.
            this.uscDownloadFonts1.OtherFileType = OtherFileType;
            this.uscDownloadFonts1.SetPrinter(printer);
        }

        /// <summary>
        /// 下载字体
        /// </summary>
        /// <param name="printer"></param>
        /// <param name="OtherFileType">特定类型的文件</param>
        /// <param name="blnTSCCommand"></param>
        public FormDownloadFonts(BasePrinter printer, String OtherFileType, bool blnTSCCommand)
        {
            InitializeComponent();
            OtherFile_Type = OtherFileType;
            this.uscDownloadFonts1.IsTSCCommand = blnTSCCommand; 
            this.uscDownloadFonts1.OtherFileType = OtherFileType;
            this.uscDownloadFonts1.SetPrinter(printer);
        }

        /// <summary>
        /// 取消下载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button1_Click(object sender, EventArgs e)
        {
            // Cancels the control's download before the form closes.
            this.uscDownloadFonts1.CancelDownload();
            this.Close();

        }


        private void FormDownloadFonts_Load(object sender, EventArgs e)
        {
            // A null file type also counts as given here, because "" differs from null.
            if ("" != OtherFile_Type)
            {
                this.groupBox1.Text = BRITETO.Printer.PrinterConfigure.ResourceMine.DownloadFontAsFile1;
                this.Text = BRITETO.Printer.PrinterConfigure.ResourceMine.DownloadFontAsFile2;
            }

        }
    }
}
