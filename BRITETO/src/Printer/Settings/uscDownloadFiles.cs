/*
 * Lets the user pick bitmap files, preview them and send them to a printer on a background thread
 * in one of two download modes, with progress shown in a label and a progress bar. SelectFile
 * fills the file list, refusing 4- and 8-bit indexed bitmaps, and CheckPrinterImage then enables
 * or locks the print-after-download options. Selecting an entry sizes the preview box through
 * PicSized. Down locks the list controls and starts DownloadFiles on a worker thread; that method
 * builds an alignment command from the shared position and the protocol, calls the printer's F or
 * G mode download, and receives notices through ReceiveNotice. downloadCompleted or
 * btnCancel_Click return the controls to their idle state, and without SetPrinter the Standard
 * printer made in the constructor is used.
 */
using System;
using System.Threading;
using System.IO;
using System.Windows.Forms;
using System.Collections.Generic;
namespace BRITETO.Printer.Settings
{

    #region 调用过程
    //SelectFile->lstFileName->CheckPrinterImage
    //DownloadFiles->

    #endregion
    public partial class uscDownloadFiles : UserControl
    {
        #region 变量
        /// <summary>
        /// Worker started by Down; each download replaces this reference with a new thread.
        /// </summary>
        private Thread downloadThread;
        /// <summary>
        /// Target of every query and download; starts as the Standard made in the constructor and
        /// is replaced by SetPrinter.
        /// </summary>
        private BasePrinter printer;
        /// <summary>
        /// Combo index of the print position, 0 to 3; static, so every instance of this control
        /// shares it and the last combo change in any of them is what DownloadFiles reads.
        /// </summary>
        private static int position = 0;
        /// <summary>
        /// Static text placed before the message of PicSized's wrapped exception; each constructor
        /// sets it again from the resources.
        /// </summary>
        private static string strPictureSizedError = "";
        /// <summary>
        /// Result of the last download call, written on the worker thread in DownloadFiles and read
        /// by downloadCompleted.
        /// </summary>
        private bool ok;
        /// <summary>
        /// True picks DownloadImagesFMode and the F button, false the G mode; set by isDLFMode and
        /// again by Down from the button clicked.
        /// </summary>
        private bool isFDowmloadMode = false;
        //Protocol
        private const int ESC_PROTOCOL = 0;
        private const int TSC_PROTOCOL = 1;
        private const int STAR_PROTOCOL = 2;
        /// <summary>
        /// Public so the host can choose the protocol; only ESC_PROTOCOL and STAR_PROTOCOL get an
        /// alignment command in DownloadFiles.
        /// </summary>
        public int WhichProtocol = ESC_PROTOCOL;
        #endregion

        #region 构造函数

        public uscDownloadFiles()
        {
            InitializeComponent();
            // Set after InitializeComponent so it overrides the designer value; btnDelete_Click
            // can then remove several selected entries at once.
            this.lstFileNames.SelectionMode = SelectionMode.MultiExtended;
            printer = new Standard();

            // Index 0 is a prompt entry; DownloadFiles gives it the same alignment byte as index 1
            // (left), and indexes 2 and 3 follow centre and right.
            comboBoxPicPosition.Items.Add(BRITETO.Printer.PrinterConfigure.ResourceMine.PicPrintPosition);
            comboBoxPicPosition.Items.Add(BRITETO.Printer.PrinterConfigure.ResourceMine.left);
            comboBoxPicPosition.Items.Add(BRITETO.Printer.PrinterConfigure.ResourceMine.centre);
            comboBoxPicPosition.Items.Add(BRITETO.Printer.PrinterConfigure.ResourceMine.right);
            comboBoxPicPosition.SelectedIndex = 0;
            // Puts the shared static position back to 0 whenever an instance is built.
            position = comboBoxPicPosition.SelectedIndex;

            MessageFromResourcesMine();
        }

        /// <summary>
        /// Hides only the other mode's button; the chosen mode's button keeps its designer
        /// visibility until Down or a completion handler sets both.
        /// </summary>
        public void isDLFMode(bool isfdowanloadmode)
        {
            isFDowmloadMode = isfdowanloadmode;
            if (isFDowmloadMode)
            {
                this.btnDownloadG.Visible = false;
            }
            else
            {
                this.btnDownloadF.Visible = false;
            }
        }

        #endregion
        /// <summary>
        /// Every later query and download goes to this printer; its port is opened when IsPortOpen
        /// is false, and the previous printer is left as it was.
        /// </summary>
        public void SetPrinter(BasePrinter p)
        {
            printer = p;

            if (!printer.IsPortOpen)
            {
                printer.OpenPort();
            }
        }

        #region

        private void MessageFromResourcesMine()
        {
            strPictureSizedError = BRITETO.Printer.PrinterConfigure.ResourceMine.PictureSizedError;
        }

        #endregion

        #region 加载选择文件,判断能否打印图片

        /// <summary>
        /// With more than one file listed and a model not found in GlobalConst.TP_Serial, printing
        /// after download is cleared and both options are locked; otherwise both are enabled again,
        /// but a check cleared earlier stays cleared.
        /// </summary>
        private void CheckPrinterImage()
        {
            if (lstFileNames.Items.Count > 1 && !GlobalConst.TP_Serial.Contains(printer.ModelName))
            {
                chkPrintImageAfterDownload.Checked = false;
                chkPrintImageAfterDownload.Enabled = false;
                comboBoxPicPosition.Enabled = false;
            }
            else
            {
                chkPrintImageAfterDownload.Enabled = true;
                comboBoxPicPosition.Enabled = true;
            }
        }

        /// <summary>
        /// Adds the dialog's chosen files to the list after loading each as a bitmap, showing
        /// messages for refused files and for counts past the image limits; in G mode it first asks
        /// the printer for its space and stored image list.
        /// </summary>
        public void SelectFile(object sender, EventArgs e)
        {
            string printerModelName = "SMP-M250,SM-L200,SM-L204,MPTEII,";//[20130506]
            this.openFileDialog1.Filter = BRITETO.Printer.PrinterConfigure.ResourceMine.allFiles + "|*.*";
            this.openFileDialog1.RestoreDirectory = true;
            this.openFileDialog1.CheckPathExists = true;
            this.openFileDialog1.ValidateNames = true;
            this.openFileDialog1.FilterIndex = 1;
            this.openFileDialog1.Multiselect = true;
            int imageMaxCount = 32;
            int cntIndex = 0;
            int imageBytes = 0;
            int fileSizeFBytes = 0;
            int originalFileSize = 0;
            int maxFileSize = 0;
            int unitSize = 2048;
            int gBytes = 0;
            if (printerModelName.Contains(printer.ModelName))
            {
            }
            if (this.openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                int spaceInfo = -1;
                List<byte[]> imageList = null;
                #region 获取可用BMP数量[a]和BMP列表[string Name;int Size;string RN]
                // In F mode the printer is not asked, so spaceInfo stays -1, no list is fetched
                // and only the 32-file count check below applies.
                if (!isFDowmloadMode)
                {
                    try
                    {
                        spaceInfo = printer.ImageQuerySpace();
                    }
                    catch
                    {
                        // A failed query counts as no space, so the list request below is skipped.
                        spaceInfo = 0;
                        
                            MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.ImageErrror_SpaceInformation);
                        
                    }
                }
                if (spaceInfo > 0 && !isFDowmloadMode)
                {
                    try
                    {
                        imageList = printer.GetImageList();
                    }
                    catch
                    {
                        // With imageList null the free-slot check below is skipped.
                        imageList = null;
                        
                            MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.ImageErrror_ListInformation);
                        
                    }
                }
                #endregion
                foreach (string fileName in this.openFileDialog1.FileNames)
                {
                    // Counted before the existence and load checks, so missing or unreadable files
                    // still take a position in the limits below.
                    cntIndex++;
                    if (!string.IsNullOrEmpty(fileName) && File.Exists(fileName))
                    {
                        //打印当前选择文件的大小
                        System.Drawing.Bitmap bmp;
                        try
                        {
                            bmp = new System.Drawing.Bitmap(fileName);
                        }
                        catch (Exception ex)
                        {
                            // A file that is no image is refused with a message, like the indexed
                            // bitmaps below, and the other files are still checked.
                            MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.errorMessage + ex.Message);
                            continue;
                        }
                        imageBytes = (bmp.Width + 7) / 8 * ((bmp.Height + 7) / 8) * 8;
                        fileSizeFBytes += (imageBytes + unitSize - 1) / unitSize;
                        originalFileSize += imageBytes;
                        maxFileSize = Math.Max(maxFileSize, imageBytes);
                        gBytes += imageBytes;
                        // Indexed 4- and 8-bit bitmaps are refused with a message; every other
                        // pixel format is listed. The same path can be listed twice, since the
                        // list does no duplicate check.
                        if (bmp.PixelFormat == System.Drawing.Imaging.PixelFormat.Format4bppIndexed || bmp.PixelFormat == System.Drawing.Imaging.PixelFormat.Format8bppIndexed)
                        {
                            MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.bitmap);
                            bmp.Dispose();
                        }
                        else
                        {
                            lstFileNames.Items.Add(fileName);
                            // Enabled for any accepted file, in either mode.
                            this.btnDownloadF.Enabled = true;
                            if (bmp != null)
                            {
                                bmp.Dispose();
                            }
                        }
                        // Shows a message for every file past the 32nd, after that file has
                        // already been listed. Example: choosing 34 files gives the message for
                        // the 33rd and the 34th.
                        if (cntIndex > imageMaxCount)
                        {
                            
                                MessageBox.Show(new BRITETO.ProvideBase.ExceptionData(BRITETO.Printer.PrinterConfigure.ResourceMine.ImageErrror_NoEnoughSpace, BRITETO.ProvideBase.ExceptionAction.Prompt).ToString());
                            
                        }
                        // Free slots are 32 minus the images already stored. Example: with 30
                        // stored, the third file gives 2 < 3, so it and every later file bring the
                        // message, though all are still listed.
                        if (imageList != null && (imageMaxCount - imageList.Count < cntIndex))
                        {
                            
                                MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.ImageErrror_NoEnoughSpace);
                            
                        }
                    }
                }
                this.lstFileNames.Refresh();
                CheckPrinterImage();
            }
        }

        private void ShowMessage(string message)
        {
            MessageBox.Show(message);
        }

        /// <summary>
        /// An empty list and an empty selection give the same message.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (lstFileNames.Items.Count == 0)
                {
                    
                        ShowMessage(BRITETO.Printer.PrinterConfigure.ResourceMine.ImageErrror_NotSelectFile);
                    
                }
                else
                {
                    if (lstFileNames.SelectedItems.Count == 0)
                    {
                        
                            ShowMessage(BRITETO.Printer.PrinterConfigure.ResourceMine.ImageErrror_NotSelectFile);
                        
                    }
                    else
                    {
                        // The selection is copied first, because removing items while enumerating
                        // SelectedItems would change that collection inside the loop, which .NET
                        // rejects with an exception.
                        List<object> selectedLabels = new List<object>();
                        foreach (object label in lstFileNames.SelectedItems)
                        {
                            selectedLabels.Add(label);
                        }
                        foreach (object selectedLabel in selectedLabels)
                        {
                            lstFileNames.Items.Remove(selectedLabel);
                        }
                    }
                }
                // Also runs after either message, so the options always follow the current count.
                CheckPrinterImage();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region 下载文件

        /// <summary>
        /// Runs on the thread started by Down and reads the file list, the checkbox and the shared
        /// position directly; the controls stay locked until downloadCompleted or btnCancel_Click.
        /// </summary>
        private void DownloadFiles()
        {
            CommandHelperBase cHelper = new CommandHelperBase();
            string strCulture = System.Threading.Thread.CurrentThread.CurrentCulture.Name;
            // Registered before the transfer starts, so every notice from this download reaches
            // the label and the progress bar.
            printer.SetDownloadEvent(lblStatus, ReceiveNotice);
            string[] fileNames = new string[lstFileNames.Items.Count];
            for (int index = 0; index < lstFileNames.Items.Count; index++)
            {
                fileNames[index] = lstFileNames.Items[index].ToString().Trim();
            }
            Byte bPosition = 0x30;
            // Maps the combo index to the alignment byte: 0 (prompt) and 1 (left) give 0x30, 2
            // gives 0x31, 3 gives 0x32, and any other value gives 0x30.
            switch (position)
            {
                case 0:
                    bPosition = 0x30;
                    break;
                case 1:
                    bPosition = 0x30;//左
                    break;
                case 2:
                    bPosition = 0x31;
                    break;
                case 3:
                    bPosition = 0x32;
                    break;
                default:
                    bPosition = 0x30;
                    break;
            }
            Byte[] setAlgin = null;
            // ESC puts the byte at index 2 of its command and STAR at index 3; for TSC_PROTOCOL or
            // any other value setAlgin stays null and is passed on as null.
            if (WhichProtocol == ESC_PROTOCOL)
            {
                setAlgin = cHelper.GetCommand(Command.ALGINMENT_ESC);
                //change the 2th Byte
                setAlgin[2] = bPosition;
            }
            else if (STAR_PROTOCOL == WhichProtocol)
            {
                setAlgin = cHelper.GetCommand(BRITETO.Printer.Command.ALGINMENT_STAR);
                setAlgin[3] = bPosition;
            }

            // ok still holds the previous download's result; an Error notice during this
            // transfer reaches downloadCompleted before the call returns, so it starts false.
            ok = false;
            if (isFDowmloadMode)
            {
                ok = printer.DownloadImagesFMode(fileNames, false,
                    chkPrintImageAfterDownload.Checked, setAlgin);
            }
            else
            {
                ok = printer.DownloadImagesGMode(fileNames, false,
                    chkPrintImageAfterDownload.Checked, setAlgin);
            }

            // Only a successful call is reported from here, marshalled to the UI thread through
            // lblStatus.Invoke; a failure is reported only when an Error notice reached
            // ReceiveNotice.
            if (lblStatus != null && ok)
            {
                lblStatus.Invoke(new EventHandler(downloadCompleted), new object[] { this, new EventArgs() });
            }
        }

        /// <summary>
        /// Each notice sets the status text first. CountPackets sets the bar's range,
        /// CompleteOnePacket moves the bar, Error ends the download through downloadCompleted, and
        /// other types change only the text.
        /// </summary>
        private void ReceiveNotice(DownloadNoticeEventArgs e)
        {
            this.lblStatus.Text = e.StringHelper();
            this.lblStatus.Refresh();
            switch (e.EventType)
            {
                case DownloadNoticeEventType.CountPackets:
                    ProgressBarAction("Maximum", (int)e.TotalFileSize);
                    break;

                case DownloadNoticeEventType.CompleteOnePacket:
                    ProgressBarAction("SetProgressValue", (int)e.TotalDownloadedSize);
                    break;

                case DownloadNoticeEventType.Error:
                    // The notice itself is passed as event data, so downloadCompleted can read
                    // PromptRestartPrinter and ErrorMessage from it.
                    downloadCompleted(this, e);
                    break;
            }
        }

        /// <summary>
        /// The action name is compared without regard to case; any name other than the two is
        /// ignored.
        /// </summary>
        private void ProgressBarAction(string info, int amount)
        {
            if (String.Equals(info, "Maximum", StringComparison.OrdinalIgnoreCase))
            {
                this.pbDownload.Maximum = amount;
                this.pbDownload.Value = 0;
                this.pbDownload.Visible = true;
                //[20130926]
                this.pbDownload.Step = 1;
                this.pbDownload.Minimum = 0;
                this.pbDownload.Refresh();
            }
            else if (String.Equals(info, "SetProgressValue", StringComparison.OrdinalIgnoreCase))
            {
                // ProgressBar throws ArgumentOutOfRangeException for a value outside Minimum to
                // Maximum, so each downloaded total must stay within the total set by
                // CountPackets.
                pbDownload.Value = amount;
                pbDownload.Refresh();
            }
        }

        #endregion

        #region event
        /// <summary>
        /// Sets CancelCommunication on the printer and restores the idle layout at once, without
        /// waiting for the worker thread; unlike downloadCompleted, it leaves btnDownloadF.Enabled
        /// as it was.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            printer.CancelCommunication = true;
            lstFileNames.Enabled = true;
            btnSelectFile.Enabled = true;
            btnDelete.Enabled = true;
            btnCancel.Visible = false;
            btnDownloadF.Visible = isFDowmloadMode;
            btnDownloadG.Visible = !isFDowmloadMode;
            pbDownload.Visible = false;
            lblStatus.Visible = false;
        }

        private void downloadCompleted(object sender, EventArgs e)
        {
            // Both shown callers pass this as sender, so the message appears for them; only
            // btnCancel as sender skips it and just restores the controls.
            if (sender != btnCancel)
            {
                if (ok)
                {
                    pbDownload.Value = pbDownload.Maximum;
                }
                // On failure the text adds the restart prompt when PromptRestartPrinter is set,
                // then the notice's ErrorMessage; both read e as the DownloadNoticeEventArgs
                // passed from ReceiveNotice's Error case.
                MessageBox.Show(ok ? BRITETO.Printer.PrinterConfigure.ResourceMine.ImageDownloadSuccess
                    : BRITETO.Printer.PrinterConfigure.ResourceMine.ImageDownloadFailure +
                    (((DownloadNoticeEventArgs)e).PromptRestartPrinter ? "\r\n" + BRITETO.Printer.PrinterConfigure.ResourceMine.Prompt_RestartPrinter : "") +
                    (e is DownloadNoticeEventArgs ? "\r\n" + BRITETO.Printer.PrinterConfigure.ResourceMine.errorMessage + ((DownloadNoticeEventArgs)e).ErrorMessage : ""));

            }
            lstFileNames.Enabled = true;
            btnSelectFile.Enabled = true;
            btnDelete.Enabled = true;
            // In F mode btnDownloadF is enabled again; in G mode it ends up disabled and hidden.
            btnDownloadF.Enabled = isFDowmloadMode;
            btnDownloadF.Visible = isFDowmloadMode;
            btnDownloadG.Visible = !isFDowmloadMode;
            btnCancel.Visible = false;
        }

        /// <summary>
        /// Converts a fixed bitmap file to 1 bit per pixel through BasePrinter.GetPix2 and saves
        /// the result under two names; the second save comes after the source's bits are read as 1
        /// bpp into srcData and dstData is copied into the target again.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            System.Drawing.Bitmap bmpsrc = new System.Drawing.Bitmap("D:\\010BRITETO_LableSoft\\C#Code\\BRITETOPrinterSetting\\DOC\\DownloadFiles\\yd.bmp");
            System.Drawing.Bitmap bmpdst = new System.Drawing.Bitmap(bmpsrc.Width, bmpsrc.Height, System.Drawing.Imaging.PixelFormat.Format1bppIndexed);

            #region 复制
            System.Drawing.Imaging.BitmapData dstBits = bmpdst.LockBits(new System.Drawing.Rectangle(0, 0, bmpdst.Width, bmpdst.Height),
                System.Drawing.Imaging.ImageLockMode.ReadWrite, System.Drawing.Imaging.PixelFormat.Format1bppIndexed);
            System.Drawing.Imaging.BitmapData srcBits = null;
            IntPtr intPointer = dstBits.Scan0;
            int height = dstBits.Height;
            int lineBytes = dstBits.Stride;
            // Stride is the row length padded to 4 bytes: a 100-pixel-wide 1 bpp row needs 13
            // bytes and is stored in 16, so 50 rows give a length of 800; the source, locked at
            // the same size and format, has the same length.
            int length = lineBytes * height;
            byte[] dstData = new byte[length];
            byte[] srcData = new byte[length];
            try
            {
                BasePrinter.GetPix2(dstData, height, lineBytes, bmpsrc.Width, bmpsrc);
                System.Runtime.InteropServices.Marshal.Copy(dstData, 0, intPointer, length);
                bmpdst.Save("D:\\010BRITETO_LableSoft\\C#Code\\BRITETOPrinterSetting\\DOC\\DownloadFiles\\ydddd.bmp");
                srcBits = bmpsrc.LockBits(new System.Drawing.Rectangle(0, 0, bmpsrc.Width, bmpsrc.Height),
                      System.Drawing.Imaging.ImageLockMode.ReadWrite, System.Drawing.Imaging.PixelFormat.Format1bppIndexed);
                IntPtr intPointerSrc = srcBits.Scan0;
                System.Runtime.InteropServices.Marshal.Copy(intPointerSrc, srcData, 0, length);
                System.Runtime.InteropServices.Marshal.Copy(dstData, 0, intPointer, length);
                bmpdst.Save("D:\\010BRITETO_LableSoft\\C#Code\\BRITETOPrinterSetting\\DOC\\DownloadFiles\\ydddd2.bmp");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // Bits are unlocked before the bitmaps are disposed; srcBits is still null when
                // the failure came before the source was locked.
                bmpdst.UnlockBits(dstBits);
                if (srcBits != null)
                    bmpsrc.UnlockBits(srcBits);
                bmpdst.Dispose();
                bmpsrc.Dispose();
            }
            #endregion
        }
        #endregion
        #region 图片大小调整
        public void PicSized
        (
            string picPath, string reSizePicPath,
            float oWidth, float oHeight,
            float pictureBoxWidth, float pictureBoxHeight,
            System.Drawing.Imaging.ImageFormat format,
            PictureBox picBox
        )
        {
            float lastWidth = oWidth;
            float lastHeight = oHeight;
            // Each side becomes its pixel count divided by 8 and rounded up in whole numbers, so
            // 400 gives 50.
            oWidth = (int)(oWidth + 7) / 8;
            oHeight = (int)(oHeight + 7) / 8;
            pictureBoxWidth = (int)(pictureBoxWidth + 7) / 8;
            pictureBoxHeight = (int)(pictureBoxHeight + 7) / 8;
            System.Drawing.Bitmap picbmp = new System.Drawing.Bitmap(picPath);

            try
            {
                float widthRate = oWidth / pictureBoxWidth;
                float heightRate = oHeight / pictureBoxHeight;

                // Example: a 400×200 image and a 200×100 box give 50, 25, 25 and 13, so widthRate
                // is 2 and heightRate 25/13 ≈ 1.92; the else branch scales both sides by 0.96 × 5
                // and the box becomes 240×120. Both sides use the same factor, which keeps the
                // image's aspect ratio.
                if (widthRate < heightRate)
                {
                    lastWidth = widthRate / heightRate * oWidth * 5;
                    lastHeight = widthRate / heightRate * oHeight * 5;
                }
                else
                {
                    lastWidth = heightRate / widthRate * oWidth * 5;
                    lastHeight = heightRate / widthRate * oHeight * 5;
                }
                // A thin image can give a side below one pixel, which no bitmap can have; such a
                // side is kept at one pixel.
                lastWidth = Math.Max(lastWidth, 1);
                lastHeight = Math.Max(lastHeight, 1);

                // The preview box takes the computed size, truncated to whole pixels.
                picBox.Width = (int)lastWidth;
                picBox.Height = (int)lastHeight;

                System.Drawing.Bitmap reSizePic = new System.Drawing.Bitmap((int)lastWidth, (int)lastHeight);
                System.Drawing.Graphics picGraphics = System.Drawing.Graphics.FromImage(reSizePic);
                picGraphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.High;
                picGraphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                picGraphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
                picGraphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                picGraphics.DrawImage(picbmp, new System.Drawing.Rectangle(0, 0, (int)lastWidth, (int)lastHeight), new System.Drawing.Rectangle(0, 0, picbmp.Width, picbmp.Height), System.Drawing.GraphicsUnit.Pixel);
                picGraphics.Dispose();
                reSizePic.Dispose();
                picbmp.Dispose();
            }
            catch (Exception e)
            {
                // Errors inside the try are wrapped in ExceptionData with the BackGround action
                // and strPictureSizedError placed before the message; a failure to load picPath
                // happens before the try and propagates as it is.
                throw new BRITETO.ProvideBase.ExceptionData(e, strPictureSizedError + e.Message, BRITETO.ProvideBase.ExceptionAction.BackGround);

            }
        }
        #endregion

        /// <summary>
        /// Runs on each selection change; with several entries selected, SelectedItem is the first
        /// selected one, so the preview follows that entry.
        /// </summary>
        private void lstFileNames_SelectedValueChanged(object sender, EventArgs e)
        {
            if (lstFileNames.Items.Count > 0 && lstFileNames.SelectedItem != null)
            {
                string picPath = lstFileNames.SelectedItem.ToString();
                // PicSized is given this resize target path. The preview then loads the original
                // file through ImageLocation.
                string reSizePicPath = picPath + "new";
                // The file is opened only to read its pixel size for PicSized and is disposed
                // after the call.
                System.Drawing.Bitmap picBmp = new System.Drawing.Bitmap(picPath);
                PicSized(picPath, reSizePicPath, picBmp.Width, picBmp.Height, pictureBoxPreview.Width, pictureBoxPreview.Height, System.Drawing.Imaging.ImageFormat.Png, pictureBoxPreview);
                picBmp.Dispose();
                pictureBoxPreview.ImageLocation = lstFileNames.SelectedItem.ToString();
            }
        }

        /// <summary>
        /// Both download buttons are wired here; the sender decides the mode and overrides the
        /// value set by isDLFMode, so the completion handlers then show that mode's button.
        /// </summary>
        private void Down(object sender, EventArgs e)
        {
            if (lstFileNames.Items.Count == 0)
            {
                
                    MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.ImageErrror_NotSelectFile);
                
               
                return;
            }
            if (sender == btnDownloadG)
            {
                isFDowmloadMode = false;
            }
            if (sender == btnDownloadF)
            {
                isFDowmloadMode = true;
            }
            // List, select and delete stay locked while the worker reads the list, so its entries
            // cannot change during a transfer.
            btnDownloadG.Visible = false;
            lstFileNames.Enabled = false;
            btnSelectFile.Enabled = false;
            btnDelete.Enabled = false;
            btnCancel.Visible = true;
            btnDownloadF.Visible = false;
            pbDownload.Visible = true;
            lblStatus.Visible = true;
            downloadThread = new Thread(DownloadFiles);
            // The worker takes the UI thread's cultures, so the resource text and formatting it
            // produces match the interface.
            downloadThread.CurrentCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
            downloadThread.CurrentUICulture = System.Threading.Thread.CurrentThread.CurrentUICulture;
            // As a background thread it does not keep the process alive when the application
            // exits.
            downloadThread.IsBackground = true;
            downloadThread.Start();

        }

        /// <summary>
        /// The next DownloadFiles call reads this shared static value.
        /// </summary>
        private void comboBoxPicPosition_SelectedIndexChanged(object sender, EventArgs e)
        {
            position = comboBoxPicPosition.SelectedIndex;
        }
    }
}
