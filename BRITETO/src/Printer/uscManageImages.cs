/*
 * A user control that lists images stored on the printer and lets the user download, print, delete
 * selected images, or delete all of them. SetPrinter must be called first: it stores the printer,
 * download mode and protocol number and fills the list, and every handler dereferences printer.
 * Each operation opens the port only if it was closed, and closes it in finally only in that case,
 * so calls nested inside another operation leave the caller's open port alone. Errors are shown in
 * a message box and passed to Logger when one is set.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using System.Drawing.Printing;
using BRITETO.EntLib.Ports;
using BRITETO.Printer.Settings;
using BRITETO.Printer.PrinterConfigure;
using BRITETO.ProvideBase;

namespace BRITETO.Printer
{
    /// <summary>
    /// A user control for manage image
    /// </summary>
    public partial class uscManageImages : UserControl
    {
        /// <summary>
        /// Protocol numbers are matched against the value passed to SetPrinter; only ESC and STAR
        /// get an alignment command when printing.
        /// </summary>
        private const int ESC_PROTOCOL = 0;
        private const int TSC_PROTOCOL = 1;
        private const int STAR_PROTOCOL = 2;
        private BasePrinter printer;
        private bool isDownloadFMode;
        private ILogger logger;
        private int iWhichProtocol;

        #region Public Properites
        /// <summary>
        /// Logger for exception information
        /// </summary>
        public ILogger Logger
        {
            get
            {
                    return logger;
            }
            set
            {
                logger = value;
            }
        }

        #endregion

        public uscManageImages()
        {
            InitializeComponent();

            // Lets several images be printed or deleted in one click.
            lstImages.SelectionMode = SelectionMode.MultiExtended;   

            //图片位置
            this.comboBoxPicPosition.Items.Add(ResourceMine.PicPrintPosition);
            // The prompt text sits at index 0, then left, centre and right at indexes 1 to 3.
            // btnPrint_Click relies on these indexes.
            this.comboBoxPicPosition.Items.Add(ResourceMine.left);
            this.comboBoxPicPosition.Items.Add(ResourceMine.centre);
            this.comboBoxPicPosition.Items.Add(ResourceMine.right);
            // Starting on the prompt means printing uses the same byte as left unless the user
            // picks another entry.
            comboBoxPicPosition.SelectedIndex = 0;
        }

        /// <summary>
        /// Set printer to control
        /// </summary>
        /// <param name="print">The printer which want to operatorate</param>
        /// <param name="isdownloadfmode">IsDownloadFMode</param>
        /// <param name="WhichProtocol">which protocol</param>
        public void SetPrinter(BasePrinter print, bool isdownloadfmode, int WhichProtocol)
        {
            printer = print;
            isDownloadFMode = isdownloadfmode;
            iWhichProtocol = WhichProtocol;

            // Reads the list from the printer right away, opening and closing the port if it was
            // closed.
            RefreshImageList();
        }

        #region Event

        /// <summary>
        /// 显示下载图片窗体
        /// </summary>
        private void btnDownload_Click(object sender, EventArgs e)
        {
            // Remembered so that the finally block closes the port only when this handler opened
            // it.
            bool blnWasOpen = printer.IsPortOpen;
            try
            {
                if (!blnWasOpen)
                {
                    printer.OpenPort();
                }

                // The dialog runs with the port open, and the list is reread after it closes,
                // inside the same open period.
                FormDownloadImages dlg = new FormDownloadImages(printer, isDownloadFMode, iWhichProtocol);
                dlg.ShowDialog();

                RefreshImageList();
            }
            catch (Exception ex)
            {
                ShowMessage(ex.Message);

                if (logger != null)
                {
                    logger.WriteExceptionInfo(ex);
                }
            }
            finally
            {
                // IsPortOpen is checked again because opening may have failed.
                if (!blnWasOpen && printer.IsPortOpen)
                {
                    printer.ClosePort();
                }
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            CommandHelperBase commandHelperBase = new CommandHelperBase();
            bool blnWasOpen = printer.IsPortOpen;
            //水平居中对齐 无，左 ， 居中， 右

            //<若是ESC， 使用以下函数。①
            byte horAlign = 0x30;

            // Indexes 0 (prompt) and 1 (left) give 0x30, 2 gives 0x31 and 3 gives 0x32. Any other
            // index falls back to 0x30.
            switch (comboBoxPicPosition.SelectedIndex)
            {
                case 0:
                    horAlign = 0x30;
                    break;
                case 1:
                    horAlign = 0x30;
                    break;
                case 2:
                    horAlign = 0x31;
                    break;
                case 3:
                    horAlign = 0x32;
                    break;
                default:
                    horAlign = 0x30;
                    break;
            }

            // For any other protocol, such as TSC, the command stays null and is passed to
            // PrintImage as null.
            byte[] alignmentCommand = null;

            if (iWhichProtocol == ESC_PROTOCOL)
            {
                alignmentCommand = commandHelperBase.GetCommand(Command.ALGINMENT_ESC);
                // The alignment byte goes at index 2 of the ESC command and at index 3 of the STAR
                // command. Each helper command must be long enough for that index.
                alignmentCommand[2] = horAlign;
            }
            else if (STAR_PROTOCOL == iWhichProtocol)
            {
                alignmentCommand = commandHelperBase.GetCommand(Command.ALGINMENT_STAR);
                alignmentCommand[3] = horAlign;
            }


            try
            {
                if (!blnWasOpen)
                {
                    printer.OpenPort();
                }

                // Each item's text is encoded as ASCII, and its first two bytes form the key
                // passed to PrintImage: an item "AB" passes 0x41 and 0x42. Items under two bytes
                // are skipped without a message.
                foreach (object item in lstImages.SelectedItems)
                {
                    byte[] imageName = System.Text.Encoding.ASCII.GetBytes(item.ToString());

                    if (imageName.Length > 1)
                    {
                        printer.PrintImage(imageName[0], imageName[1], alignmentCommand);
                    }
                }
            }
            catch (Exception ex)
            {
                ShowMessage(ex.Message);

                if (logger != null)
                {
                    logger.WriteExceptionInfo(ex);
                }
            }
            finally
            {
                if (!blnWasOpen && printer.IsPortOpen)
                {
                    printer.ClosePort();
                }
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            bool blnWasOpen = printer.IsPortOpen;

            try
            {
                if (!blnWasOpen)
                {
                    printer.OpenPort();
                }

                // With nothing selected, nothing is sent to the printer and the user gets a
                // not-selected message.
                if (lstImages.Items.Count > 0 && lstImages.SelectedItems.Count > 0)
                {
                    foreach (Object item in lstImages.SelectedItems)
                    {
                        // Trimmed before encoding, unlike printing; the first two bytes form the
                        // key of the image to delete.
                        byte[] imageName = System.Text.Encoding.ASCII.GetBytes(item.ToString().Trim());

                        printer.DeleteOneImage(imageName[0], imageName[1]);

                    }
                    // Waits a fixed second after the deletes, blocking the UI thread, before
                    // rereading the list.
                    Thread.Sleep(1000);
                    RefreshImageList();
                }
                else
                {
                    ShowMessage(ResourceMine.ImageErrror_NotSelectFile);
                }
            }
            catch (Exception ex)
            {
                ShowMessage(ex.Message);
                if (logger != null)
                {
                    logger.WriteExceptionInfo(ex);
                }
            }
            finally
            {
                if (!blnWasOpen && printer.IsPortOpen)
                {
                    printer.ClosePort();
                }
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshImageList();
        }

        private void ShowMessage(string message)
        {
            MessageBox.Show(message);
        }

        #endregion

        #region Private Methed
        private void RefreshImageList()
        {
            bool blnWasOpen = printer.IsPortOpen;
            try
            {
                if (!blnWasOpen)
                {
                    printer.OpenPort();
                }

                // Runs while the port is held open, because this helper and the space query below
                // both read from the printer.
                PrinterUtility.SetImageList(lstImages, this.printer);

                int ImageSpace = this.printer.ImageQuerySpace();

                // A negative result clears the label; zero still shows the full text.
                if (ImageSpace >= 0)
                {
                    // Sizes are shown in whole KB by integer division, so 5000 bytes shows as 4.
                    // The remaining-count figure comes from the free space and the number of
                    // images now listed.
                    lblSpace.Text = string.Format(ResourceMine.ImageSpaceInformation,
                                                   (this.printer.TotalImageSpace / 1024).ToString().Trim(),
                                                    this.printer.MaxImageCount.ToString().Trim(),
                                                    (this.printer.MinImageSize / 1024).ToString().Trim(),
                                                    (this.printer.MaxImageSize / 1024).ToString().Trim(),
                                                    lstImages.Items.Count.ToString().Trim(),
                                                    (ImageSpace / 1024).ToString().Trim(),
                                                    this.printer.CalcRemainedImageQty(ImageSpace,
                                                    this.lstImages.Items.Count).ToString().Trim());
                }
                else
                {
                    lblSpace.Text = "";
                }

                this.lstImages.Refresh();
                this.lblSpace.Refresh();
            }
            catch (Exception ex)
            {
                ShowMessage(ex.Message);

                if (logger != null)
                {
                    logger.WriteExceptionInfo(ex);
                }
            }
            finally
            {
                if (!blnWasOpen && printer.IsPortOpen)
                {
                    printer.ClosePort();
                }
            }

            // Runs after finally, so the control redraws even when reading failed.
            this.Refresh();
        }
        private void btnDeleteAll_Click(object sender, EventArgs e)
        {
            bool blnWasOpen = printer.IsPortOpen;

            try
            {
                if (!blnWasOpen)
                {
                    printer.OpenPort();
                }

                byte[] pmData;
                // These two bytes are written before the delete-all request, in the same open
                // period.
                pmData = new byte[] { 0X1B, 0X40 };
                // The wait cursor is reset in finally, so it clears on success and on failure
                // alike.
                this.Cursor = Cursors.WaitCursor;

                this.printer.WriteData(pmData, pmData.Length);
                this.printer.DeleteAllImage();
                // Waits five seconds on the UI thread before rereading the list.
                Thread.Sleep(5000);
                RefreshImageList();
            }
            catch (Exception ex)
            {
                ShowMessage(ex.Message);
                if (logger != null)
                {
                    logger.WriteExceptionInfo(ex);
                }
            }
            finally
            {
                this.Cursor = Cursors.Default;
                if (!blnWasOpen && printer.IsPortOpen)
                {
                    printer.ClosePort();
                }
            }
        }

        #endregion
    }
}
