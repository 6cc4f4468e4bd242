using System;
using System.Threading;
using System.Windows.Forms;

namespace BRITETO.Printer.Settings
{
    /// <summary>
    /// 下载字体或其他类型的文件
    /// </summary>
    public partial class uscDownloadFonts : UserControl
    {
        #region 变量
        private Thread downloadThread;
        private BasePrinter printer;
        private string otherFileType = "";
        private bool isTSCCommand = false;
        // Taken from the controls before the worker starts.
        private string fileName;
        private bool isFont;
        #endregion

        public uscDownloadFonts()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Empty means fonts; otherwise the extension of the files offered, e.g. "bin".
        /// </summary>
        public string OtherFileType
        {
            set { otherFileType = value; }
        }

        public bool IsTSCCommand
        {
            set { isTSCCommand = value; }
        }

        public void SetPrinter(BasePrinter p)
        {
            printer = p;
        }

        /// <summary>
        /// Stops a running download. The worker reports through Invoke on this thread, so messages
        /// are handled until it has ended; no report can then reach the panel after its form closed.
        /// </summary>
        public void CancelDownload()
        {
            if (downloadThread != null && downloadThread.IsAlive)
            {
                printer.CancelCommunication = true;
                while (!downloadThread.Join(10))
                {
                    Application.DoEvents();
                }
            }
        }

        private void btnSelectFile_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(otherFileType))
            {
                this.openFileDialog1.Filter = BRITETO.Printer.PrinterConfigure.ResourceMine.allFiles + "|*.*";
            }
            else
            {
                string extension = "*." + otherFileType.TrimStart('*', '.');
                this.openFileDialog1.Filter = extension + "|" + extension + "|" + BRITETO.Printer.PrinterConfigure.ResourceMine.allFiles + "|*.*";
            }
            this.openFileDialog1.FileName = "";
            if (this.openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                this.txtFileName.Text = this.openFileDialog1.FileName;
            }
        }

        private void btnDownload_Click(object sender, EventArgs e)
        {
            if (txtFileName.Text == "")
            {
                MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.noChoiceFile);
                return;
            }
            fileName = txtFileName.Text;
            isFont = string.IsNullOrEmpty(otherFileType);
            btnSelectFile.Enabled = false;
            btnDownload.Enabled = false;
            pbDownload.Value = 0;
            // As in uscDownloadFiles: the worker takes this thread's culture for the messages it
            // reads, and does not keep the process alive.
            downloadThread = new Thread(DownloadFonts);
            downloadThread.CurrentCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
            downloadThread.CurrentUICulture = System.Threading.Thread.CurrentThread.CurrentUICulture;
            downloadThread.IsBackground = true;
            downloadThread.Start();
        }

        private void DownloadFonts()
        {
            printer.SetDownloadEvent(lblStatus, ReceiveNotice);
            bool ok = printer.DownloadFonts(fileName, isFont, isTSCCommand);
            if (printer.IsPortOpen)
            {
                printer.ClosePort();
            }
            // A failure has already been reported through the Error notice.
            if (ok)
            {
                lblStatus.Invoke(new EventHandler(downloadCompleted), new object[] { this, new EventArgs() });
            }
        }

        private void ReceiveNotice(DownloadNoticeEventArgs e)
        {
            this.lblStatus.Text = e.StringHelper();
            this.lblStatus.Refresh();
            switch (e.EventType)
            {
                case DownloadNoticeEventType.CountPackets:
                    this.pbDownload.Maximum = (int)e.TotalFileSize;
                    this.pbDownload.Value = 0;
                    break;

                case DownloadNoticeEventType.CompleteOnePacket:
                    this.pbDownload.Value = (int)e.TotalDownloadedSize;
                    break;

                case DownloadNoticeEventType.Error:
                    downloadCompleted(this, e);
                    break;
            }
        }

        /// <summary>
        /// e is the Error notice after a failure, plain EventArgs after a success.
        /// </summary>
        private void downloadCompleted(object sender, EventArgs e)
        {
            DownloadNoticeEventArgs error = e as DownloadNoticeEventArgs;
            if (error == null)
            {
                pbDownload.Value = pbDownload.Maximum;
                MessageBox.Show(isFont ? BRITETO.Printer.PrinterConfigure.ResourceMine.FontDownloadSuccess
                    : BRITETO.Printer.PrinterConfigure.ResourceMine.downloadSuccess);
            }
            else
            {
                MessageBox.Show((isFont ? BRITETO.Printer.PrinterConfigure.ResourceMine.fontDownloadFailureAndRestartPrinter
                    : BRITETO.Printer.PrinterConfigure.ResourceMine.fontAsFileDownloadFailureAndRestartPrinter) +
                    "\r\n" + BRITETO.Printer.PrinterConfigure.ResourceMine.errorMessage + error.ErrorMessage);
            }
            btnSelectFile.Enabled = true;
            btnDownload.Enabled = true;
        }
    }
}
