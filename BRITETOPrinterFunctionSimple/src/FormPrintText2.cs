/*
 * Lets a user load a file or type data, then send it to a printer once or repeatedly on a timer,
 * either as hex tokens or as encoded text, and optionally read bytes back. A BasePrinter must be
 * given through SetPrinter before any button is used. The form records whether it opened the port
 * itself, so that it closes only ports it owns. Loading a file fills txtBoxTest and PrintTestInfo
 * later turns that text into bytes, so the hex display format and the hex parser must stay
 * compatible. Repeat mode runs through TimControl, whose Tick calls timeClick and then timeSend.
 * The send button's caption, compared with the localized btnStart and btnStop strings, holds
 * whether repeating is active.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.IO;
using BRITETO.Printer;

namespace BRITETO.Printer.FunctionSimple
{
    public partial class FormPrintText2 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Every send and read goes through this printer. It stays null until SetPrinter runs.
        /// </summary>
        private BasePrinter printer;
        /// <summary>
        /// Counts timer ticks since the last reset. timeSend shows this value plus one as the send
        /// count.
        /// </summary>
        private int SendCount;

        /// <summary>
        /// 打印机协议，由主窗体设置
        /// </summary>
        public int IsESC = -1;

        /// <summary>
        /// True only while the current printer's port was opened by this form, so SetPrinter and
        /// FormClosing close only that port.
        /// </summary>
        private bool _thisOpened = false;

        /// <summary>
        /// 设置打印机
        /// </summary>
        /// <param name="print"></param>
        public void SetPrinter(BasePrinter print)
        {
            // Before the printers are swapped, the old port is closed only if this form opened it.
            // A port the caller opened stays open.
            if (printer != null && _thisOpened && printer.IsPortOpen)
            {
                printer.ClosePort();
                _thisOpened = false;
            }
            printer = print;
            // Opens the new port if it is closed and records that this form owns it; a port that
            // is already open is left unowned. print must not be null, because its IsPortOpen is
            // read.
            if (!printer.IsPortOpen)
            {
                printer.OpenPort();
                _thisOpened = true;
            }
        }

        /// <summary>
        /// Holds the trimmed text of the data box at each send, and is reset on load.
        /// </summary>
        private string messageInfo = "";

        /// <summary>
        /// Localized captions and messages, filled by MainFormUILanguage. btnStart and btnStop also
        /// serve as the send button's state markers.
        /// </summary>
        private string btnStart = "";
        private string btnStop = "";
        private string loadFileError = "";
        private string choiceFile = "";
        private string hexSendSuccess = "";
        private string textSendSuccess = "";
        private string enterNumbers = "";
        private string times = "";
        private string complete = "";

        public FormPrintText2()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
            // Fills the captions that the send logic compares against; until this runs they are
            // all empty.
            MainFormUILanguage();
        }

        private void btnSelectPath_Click(object sender, System.EventArgs e)
        {
            ofdSelect.Filter = MyResources.allFile + "|*.*";
            ofdSelect.RestoreDirectory = true;
            ofdSelect.CheckPathExists = true;
            ofdSelect.ValidateNames = true;
            ofdSelect.FilterIndex = 1;
            ofdSelect.Multiselect = false;

            var decodedText = "";

            if (ofdSelect.ShowDialog() == DialogResult.OK)
            {
                txtPath.Text = ofdSelect.FileName;
                string strfilName = txtPath.Text.Trim();

                // Opened for reading only, and while another program holds the file open, so a
                // read-only or open file loads too.
                using (var br = new BinaryReader(File.Open(strfilName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                {
                    byte[] buff = new byte[1024];
                    // Text is decoded with the printer's own language encoding, the same one
                    // PrintTestInfo uses to encode, so text mode sends the file's bytes back out.
                    Encoding encoding = Encoding.GetEncoding(printer.GetLanguageString());
                    // The decoder keeps the first byte of a double-byte character that ends a
                    // chunk and decodes it with the next one; the last, short read flushes it.
                    Decoder decoder = encoding.GetDecoder();
                    // Sized for the largest number of chars one full chunk can decode to, so
                    // GetChars always fits.
                    char[] chars = new char[encoding.GetMaxCharCount(buff.Length)];

                    // Cleared first, because each chunk below is appended to it.
                    txtBoxTest.Text = "";
                    try
                    {
                        br.BaseStream.Position = 0;
                        int reCount;
                        // Reads 1024-byte chunks until a read returns fewer bytes. A 2500-byte
                        // file takes reads of 1024, 1024 and 452, and the last of these flushes
                        // the decoder.
                        do
                        {
                            reCount = br.BaseStream.Read(buff, 0, buff.Length);

                            // The flush argument is true only on a short read, that is, on the
                            // last chunk.
                            decodedText = new string(chars, 0, decoder.GetChars(buff, 0, reCount, chars, 0, reCount < buff.Length));
                            // In hex mode each byte is shown as a "0x.. " token that PrintTestInfo
                            // parses back; for example, bytes 1B 40 appear as "0x1B 0x40 ".
                            txtBoxTest.Text += rbtnText.Checked ? decodedText : ToHexString(buff, 0, reCount);

                        } while ((reCount != 0) && (reCount >= buff.Length));
                    }
                    catch (Exception ex)
                    {
                        // Shows the whole exception text, including its type and stack.
                        MessageBox.Show(loadFileError + ex);
                    }
                }

                btnSending.Focus();
            }
        }

        private void btnSending_Click(object sender, System.EventArgs e)
        {
            // An empty or whitespace-only box ends the click before the port is touched.
            if (txtBoxTest.Text.Trim() == "")
            {
                MessageBox.Show(choiceFile);
                return;
            }

            // Records whether the port was already open, so the finally block closes it only if
            // this click opened it.
            bool previousConnectionState = printer.IsPortOpen;
            try
            {
                if (!previousConnectionState)
                {
                    printer.OpenPort();
                }

                messageInfo = txtBoxTest.Text.Trim();

                // The caption reads btnStop while repeating, so a click in that state only stops
                // the timer and enables clearing again.
                if (btnSending.Text == btnStop)
                {
                    TimControl.Enabled = false;
                    btnSending.Text = btnStart;
                    btnClear.Enabled = true;
                    return;
                }

                //hex方式一次性发送并且不循环发送
                if ((btnSending.Text == btnStart) && (rbtnHex.Checked == true) && (checkBoxRecycle.Checked == false))
                {
                    // Sends the box once. The success message is left out when a read follows,
                    // because the read shows its own message.
                    PrintTestInfo();
                    if (!chkSendAndReceive.Checked)
                    {
                        MessageBox.Show(hexSendSuccess);
                    }
                }
                //text方式一次性发送并且不循环发送
                if ((btnSending.Text == btnStart) && (rbtnText.Checked == true) && (checkBoxRecycle.Checked == false))
                {
                    PrintTestInfo();
                    if (!chkSendAndReceive.Checked)
                    {
                        MessageBox.Show(textSendSuccess);
                    }
                }
                //循环发送
                if ((btnSending.Text == btnStart) && (checkBoxRecycle.Checked == true))
                {
                    // Enables the timer, then timeSend sends the first batch at once instead of
                    // waiting for the first tick.
                    TimControl.Enabled = true;
                    btnClear.Enabled = false;
                    timeSend(true);
                }

                // The read comes after the send. The length box must hold an integer, or Convert
                // throws and the catch reports it; "16", for example, allocates 16 bytes.
                if (chkSendAndReceive.Checked)
                {
                    int dataLength = 0;
                    int readDataSLength = 0;
                    dataLength = Convert.ToInt32(txtReceiveDataLength.Text);
                    byte[] buffer = new byte[dataLength];

                    // ReadDataS returns how many bytes arrived, and only those are shown.
                    readDataSLength = printer.ReadDataS(ref buffer, 0, dataLength);

                    if (readDataSLength > 0)
                    {
                        System.Text.StringBuilder builder = new System.Text.StringBuilder();
                        for (int i = 0; i < readDataSLength; i++)
                        {
                            // Each byte is shown in lowercase without a prefix, so 27 becomes "1b
                            // ". The bytes are appended, so earlier reads stay visible.
                            builder.Append(buffer[i].ToString("x2") + " ");
                        }
                        txtReceiveBuffer.Text += builder.ToString();
                    }

                    MessageBox.Show(string.Format(MyResources.SendReceiveMessage, readDataSLength));
                }

                // After a one-shot send with auto-clear checked, the load handler is reused to
                // reset the boxes, the count and the mode.
                if (checkBoxClear.Checked && !(checkBoxRecycle.Checked))
                {
                    FormPrintTextTest_Load(sender, e);
                }
            }
            catch (System.Exception ex)
            {
                // Passes this form as the sender. The handler shows the message through the form
                // if it implements IShowMessage, and through a message box otherwise.
                CurrentProvider.ExceptionHandler.ProcessException(this, ex);
            }
            finally
            {
                // Closes only a port this click opened, even when the send threw.
                if (!previousConnectionState && printer.IsPortOpen)
                {
                    printer.ClosePort();
                }
            }
        }
        private void btnClose_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void FormPrintTextTest_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            //回车按钮键 模拟单击发送按钮
            if (e.KeyChar == '\n')
            {
                // Only a line-feed key character triggers a send. KeyPreview makes the form see
                // keys typed in its child controls.
                this.btnSending_Click(sender, e);
            }
        }

        private void btnClear_Click(object sender, System.EventArgs e)
        {
            SendCount = 0;
            FormPrintTextTest_Load(sender, e);
        }

        private void FormPrintTextTest_Load(object sender, System.EventArgs e)
        {
            // Restores the initial state: counters and boxes cleared, the count hidden, hex mode
            // selected and the interval box read-only. Sends with auto-clear also reach this
            // method.
            SendCount = 0;
            messageInfo = "";
            txtBoxTest.Text = "";
            txtReceiveBuffer.Text = "";
            lblCount.Text = "0" + times;
            lblCount.Visible = false;
            rbtnHex.Checked = true;
            txtTimeSet.ReadOnly = true;
        }

        private void checkBoxRecycle_CheckedChanged(object sender, System.EventArgs e)
        {
            // Any change to repeat mode unchecks send-and-receive, and the option stays disabled
            // while repeating, so a read never runs inside the timer loop.
            chkSendAndReceive.Checked = false;
            chkSendAndReceive.Enabled = !checkBoxRecycle.Checked;
            refreshControls();
        }

        private void chkSendAndReceive_CheckedChanged(object sender, System.EventArgs e)
        {
            refreshControls();
        }

        /// <summary>
        /// Keeps repeat mode and send-and-receive from both being on, and makes the input boxes
        /// match the active mode. Setting Checked raises CheckedChanged when the value changes, so
        /// the assignments here can re-enter this method through the handlers.
        /// </summary>
        private void refreshControls()
        {
            if (chkSendAndReceive.Checked)
            {
                txtReceiveDataLength.ReadOnly = false;

                checkBoxRecycle.Checked = false;
                checkBoxRecycle.Enabled = false;
            }
            if (!chkSendAndReceive.Checked)
            {
                txtReceiveDataLength.ReadOnly = true;
                checkBoxRecycle.Enabled = true;
            }
            // The interval box is editable and the count is shown only while repeating.
            if (checkBoxRecycle.Checked)
            {
                chkSendAndReceive.Checked = false;
                txtTimeSet.ReadOnly = false;
                lblCount.Visible = true;
            }
            if (!checkBoxRecycle.Checked)
            {
                txtTimeSet.ReadOnly = true;
                lblCount.Visible = false;
            }
        }

        //定时发送数据
        public void timeClick(System.Object sender, System.EventArgs e)
        {
            // Locks the path and data boxes for the tick so the text cannot change during a send.
            // Both exits below unlock them again.
            txtIsReadonly();
            SendCount++;

            // Setting the caption to btnStop on every tick is what lets the next click on the send
            // button act as stop.
            btnSending.Text = btnStop;

            // A box emptied between ticks stops the loop as the stop button does, so the message
            // shows once.
            if (txtBoxTest.Text.Trim() == "")
            {
                TimControl.Enabled = false;
                btnSending.Text = btnStart;
                btnClear.Enabled = true;
                txtIsnotReadonly();
                MessageBox.Show(choiceFile);
                return;
            }

            //循环发送
            if ((rbtnText.Checked == true && checkBoxRecycle.Checked == true) || (rbtnHex.Checked == true && checkBoxRecycle.Checked == true))
            {
                // Sends only while repeat mode is checked, in either format. Otherwise the tick
                // only counts.
                timeSend(true);
            }
            txtIsnotReadonly();
        }

        /// <summary>
        /// 将字符转换为16进制
        /// </summary>
        /// <param name="source"></param>
        /// <param name="offset"></param>
        /// <param name="length"></param>
        /// <returns></returns>
        public string ToHexString(byte[] source, int offset, int length)
        {
            // Formats the bytes from offset up to index length as "0x.. " tokens. The caller
            // passes offset 0, so length is the byte count; {0x1B, 0x40} gives "0x1B 0x40 ".
            StringBuilder bld = new StringBuilder();

            for (int i = offset; i < length; i++)
            {
                bld.AppendFormat(
                    "0x{0:X2} ",
                    source[i]);
            }
            return bld.ToString();
        }
        public string txtToHexToString(string Message)
        {
            StringBuilder bld = new StringBuilder();
            // Encodes with the printer's language encoding, so a printer must be set. In an
            // ASCII-compatible encoding, "A" gives "0x41 ".
            Byte[] mess = Encoding.GetEncoding(printer.GetLanguageString()).GetBytes(Message);
            foreach (byte ch in mess)
            {
                bld.AppendFormat(
                    "0x{0:X2} ",
                    ch);
            }
            return bld.ToString();
        }

        /// <summary>
        /// Parses space-separated hex tokens and turns each value into the character with that
        /// Unicode code point, so "41 42" gives "AB". Convert.ToInt32 with base 16 accepts an
        /// optional 0x prefix, and a token that is not hex throws a FormatException.
        /// </summary>
        public string hexToTxt(string txtinfo)
        {
            int codeval;
            string charstr = "";

            txtinfo.Replace("0x", "");

            string[] val = txtinfo.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            foreach (string str in val)
            {
                str.Replace("0x", " ");
                string.Format("0x{0}", str);
            }

            for (int i = 0; i < val.Length; i++)
            {
                codeval = Convert.ToInt32(val[i], 16);
                charstr = charstr + Char.ConvertFromUtf32(codeval);
            }
            return charstr;
        }

        /// <summary>
        /// Returns the message's bytes in the printer's encoding. Each byte is formatted as "0x.."
        /// and parsed back, so the result equals the encoded bytes.
        /// </summary>
        public Byte[] txtToHex(string Message)
        {
            string mStr;
            int j1 = 0, j2 = 0;
            byte[] mess = new Byte[Encoding.GetEncoding(printer.GetLanguageString()).GetByteCount(Message)];

            for (int i = 0; i < mess.Length; i++) { mess[i] = 0; }
            foreach (byte ch in Encoding.GetEncoding(printer.GetLanguageString()).GetBytes(Message))
            {
                mess[j1++] = ch;
            }

            foreach (int ch in mess)
            {
                mStr = string.Format("0x{0:X2}", ch) + " ";
                mess[j2++] = Convert.ToByte(mStr.Trim(), 16);
            }
            return mess;
        }

        /// <summary>
        /// Locks the path and data boxes; txtIsnotReadonly undoes this.
        /// </summary>
        public void txtIsReadonly()
        {
            txtPath.ReadOnly = true;
            txtBoxTest.ReadOnly = true;
        }

        public void txtIsnotReadonly()
        {
            txtPath.ReadOnly = false;
            txtBoxTest.ReadOnly = false;
        }

        public void PrintTestInfo()
        {
            // Reads the text and the mode once, so that a single send works from one snapshot.
            var Sendbuff = txtBoxTest.Text;
            var isText = rbtnText.Checked;

            byte[] buf;

            // Text mode sends the encoded bytes of the box exactly as they are, line breaks
            // included.
            if (isText)
            {
                buf = Encoding.GetEncoding(printer.GetLanguageString()).GetBytes(Sendbuff);
                printer.DirectIO(buf, 0, buf.Length);
                return;
            }

            int n = 0;
            // Hex mode strips every "0x", splits on space, comma, CR and LF, and parses each
            // non-empty token as one hex byte. "0x1B,0x40\r\n" gives the tokens "1B", "40", "" and
            // "", and 2 bytes are sent.
            Sendbuff = Sendbuff.Replace("0x", "");
            string[] tokens = Sendbuff.Split(' ', ',', '\r', '\n');
            // Sized by the token count, which is an upper bound because empty tokens are skipped.
            // n counts the bytes actually filled.
            byte[] bytes = new byte[tokens.Length];
            foreach (string token in tokens)
            {
                try
                {
                    if (!string.IsNullOrEmpty(token))
                    {
                        // A token that is not hex, or that is above FF, throws and is skipped, so
                        // bad input is dropped without stopping the send. "1G 41" sends only 0x41.
                        byte v = Convert.ToByte(token, 16);
                        bytes[n++] = v;
                    }
                }
                catch
                {
                } // 忽略错误
            }
            // Sends only the first n bytes, and n is 0 if no token parsed.
            printer.DirectIO(bytes, 0, n);
        }

        //定时发送功能函数
        public void timeSend(bool timeIsStart)
        {
            // The interval is read in milliseconds from txtTimeSet. Text that is not a number, and
            // a value below 1 (which the Interval setter rejects), stop the loop and restore the
            // start state before anything is sent.
            try
            {
                TimControl.Interval = Convert.ToInt32(txtTimeSet.Text.Trim());
            }
            catch (Exception ex)
            {
                TimControl.Stop();
                btnSending.Text = btnStart;
                btnClear.Enabled = true;
                MessageBox.Show(enterNumbers + ex);
                return;
            }

            // Starts or stops the timer; the callers here always pass true.
            if (timeIsStart)
            {
                TimControl.Start();
            }
            else
            {
                TimControl.Stop();
            }

            // A failed send, e.g. with the printer off, stops the loop as the stop button does,
            // so its message shows once.
            try
            {
                PrintTestInfo();
            }
            catch (Exception ex)
            {
                TimControl.Stop();
                btnSending.Text = btnStart;
                btnClear.Enabled = true;
                CurrentProvider.ExceptionHandler.ProcessException(this, ex);
                return;
            }

            // Holds the UI thread for 300 ms after each send before the count is updated.
            System.Threading.Thread.Sleep(300);

            // Shows SendCount + 1 between the complete and times texts. A first click shows 1, and
            // because timeClick increments SendCount before calling here, the first tick shows 2.
            lblCount.Text = (1 + SendCount) + times;
            lblCount.Text = complete + this.lblCount.Text;
        }

        private void btnClear_Click_1(object sender, EventArgs e)
        {
            // Clears the data, the received bytes and the path, and leaves the count and mode as
            // they are.
            txtBoxTest.Text = "";
            txtReceiveBuffer.Text = "";
            txtPath.Text = "";
        }

        private void btnClose_Click_1(object sender, EventArgs e)
        {
            Close();
        }
        //Main界面切换语言
        private void MainFormUILanguage()
        {
            this.btnStart = MyResources.btnStart;
            this.btnStop = MyResources.btnStop;
            this.choiceFile = MyResources.choiceFile;
            this.complete = MyResources.complete;
            this.enterNumbers = MyResources.enterNumbers;
            this.hexSendSuccess = MyResources.hexSendSuccess;
            this.loadFileError = MyResources.loadFileError;
            this.textSendSuccess = MyResources.textSendSuccess;
            this.times = MyResources.times;
        }

        /// <summary>
        /// Reads without sending, using the same temporary port handling as the send button.
        /// </summary>
        private void btnRead_Click(object sender, EventArgs e)
        {
            bool previousConnectionState = printer.IsPortOpen;
            try
            {
                if (!previousConnectionState)
                {
                    printer.OpenPort();
                }

                int dataLength = 0;
                int readDataSLength = 0;
                // The length box must hold an integer, or the catch reports the error.
                dataLength = Convert.ToInt32(txtReceiveDataLength.Text);
                byte[] buffer = new byte[dataLength];

                readDataSLength = printer.ReadDataS(ref buffer, 0, dataLength);

                if (readDataSLength > 0)
                {
                    System.Text.StringBuilder builder = new System.Text.StringBuilder();
                    for (int i = 0; i < readDataSLength; i++)
                    {
                        builder.Append(buffer[i].ToString("x2") + " ");
                    }
                    txtReceiveBuffer.Text += builder.ToString();
                }

                // The count is reported even when zero bytes arrived.
                MessageBox.Show(string.Format(MyResources.ReceiveMessage, readDataSLength));
            }
            catch (System.Exception ex)
            {
                CurrentProvider.ExceptionHandler.ProcessException(this, ex);
            }
            finally
            {
                if (!previousConnectionState && printer.IsPortOpen)
                {
                    printer.ClosePort();
                }
            }
        }

        private void FormPrintText2_FormClosing(object sender, FormClosingEventArgs e)
        {
            // On close, the port is closed only if this form opened it through SetPrinter; a port
            // the caller opened stays open.
            if (_thisOpened && printer != null && printer.IsPortOpen)
            {
                printer.ClosePort();
                _thisOpened = false;
            }
        }
    }
}
