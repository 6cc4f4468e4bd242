using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using BRITETO.Printer;
using BRITETO.Printer.FunctionSimple;
using BRITETO.Printer.PrinterConfigure;
using BRITETO.ProvideBase;
using Xunit;

namespace BRITETO.Tests
{
    /// <summary>
    /// The program's dialogs, opened as the main window opens them.
    /// </summary>
    public class ProgramDialogTests : StandInTest
    {
        private bool Received(string text)
        {
            Thread.Sleep(300);
            return Encoding.ASCII.GetString(standIn.AllReceived()).Contains(text);
        }

        /// <summary>
        /// OpenPrintText stores the printer here so a test can close its port later.
        /// </summary>
        private BasePrinter printer;

        /// <summary>
        /// The form is given to the watcher before Show, so the watcher's timer never closes it as
        /// an unknown window.
        /// </summary>
        private FormPrintText2 OpenPrintText(ModalWatcher w)
        {
            FormPrintText2 form = new FormPrintText2();
            form.IsESC = -1;
            form.SetPrinter(printer = NewPrinter("TP801"));
            w.Keep(form);
            form.Show();
            return form;
        }

        [Fact]
        public void PrintTextSendsTextAndHexOnceAndComplainsAboutAnEmptyBox()
        {
            using (ModalWatcher w = new ModalWatcher())
            using (FormPrintText2 form = OpenPrintText(w))
            {
                // The first click comes while the box is still empty, which gives the choiceFile
                // message. The text send and the hex send then add one success message each, in
                // that order.
                Click(form, "btnSending");
                Find<RadioButton>(form, "rbtnText").Checked = true;
                Find<TextBox>(form, "txtBoxTest").Text = "Hello printer";
                Click(form, "btnSending");
                Find<RadioButton>(form, "rbtnHex").Checked = true;
                Find<TextBox>(form, "txtBoxTest").Text = "0x1B 0x40";
                Click(form, "btnSending");
                Assert.Equal(new[] { MyResources.choiceFile, MyResources.textSendSuccess, MyResources.hexSendSuccess }, w.Messages);
                Click(form, "btnClear");
                Assert.Equal("", Find<TextBox>(form, "txtBoxTest").Text);
            }
            Assert.True(Received("Hello printer"));
            Assert.Contains("initialize", standIn.Lines);
        }

        [Fact]
        public void PrintTextSendsInALoopUntilStoppedAndRefusesAWrongIntervalOnce()
        {
            using (ModalWatcher w = new ModalWatcher())
            using (FormPrintText2 form = OpenPrintText(w))
            {
                Find<CheckBox>(form, "checkBoxRecycle").Checked = true;
                // Each send blocks the window for 300 ms, so the interval is longer than that.
                Find<TextBox>(form, "txtTimeSet").Text = "500";
                Find<TextBox>(form, "txtBoxTest").Text = "0x1B 0x40";
                Click(form, "btnSending");
                // Three "initialize" lines mean the loop has sent at least three times. The next
                // click then stops it.
                Pump(() => standIn.Lines.FindAll(line => line == "initialize").Count >= 3);
                Click(form, "btnSending");
                Assert.Equal(MyResources.btnStart, Find<Button>(form, "btnSending").Text);
                Assert.StartsWith(MyResources.complete, Find<Label>(form, "lblCount").Text);
                Assert.Empty(w.Messages);
                // This count is the baseline for showing that the bad interval sends nothing more.
                int sent = standIn.Lines.FindAll(line => line == "initialize").Count;
                // A wrong interval keeps the last one (500 ms) and must stop the timer.
                Find<TextBox>(form, "txtTimeSet").Text = "x";
                Click(form, "btnSending");
                // A 1.5 s wait spans three 500 ms intervals, so a timer still running would add
                // lines to the count.
                DateTime end = DateTime.Now.AddSeconds(1.5);
                Pump(() => DateTime.Now > end);
                Assert.StartsWith(MyResources.enterNumbers, Assert.Single(w.Messages));
                Assert.Equal(sent, standIn.Lines.FindAll(line => line == "initialize").Count);
                Assert.True(Find<Button>(form, "btnClear").Enabled);
            }
        }

        [Fact]
        public void PrintTextStopsTheLoopWhenTheIntervalTurnsZeroTheBoxIsEmptiedOrThePrinterGoesOff()
        {
            using (ModalWatcher w = new ModalWatcher())
            using (FormPrintText2 form = OpenPrintText(w))
            {
                Find<CheckBox>(form, "checkBoxRecycle").Checked = true;
                int port = standIn.Port;
                // Each round starts the loop and breaks it a different way. After each round the
                // form must be idle again: the button reads Start, the box is editable and Clear
                // is enabled.
                foreach (string wrong in new[] { "interval", "box", "printer" })
                {
                    Find<TextBox>(form, "txtTimeSet").Text = "500";
                    Find<TextBox>(form, "txtBoxTest").Text = "0x1B 0x40";
                    Click(form, "btnSending");
                    // The button reading Stop shows the loop is running before it is broken.
                    Pump(() => Find<Button>(form, "btnSending").Text == MyResources.btnStop);
                    // Between two ticks.
                    if (wrong == "interval")
                    {
                        Find<TextBox>(form, "txtTimeSet").Text = "0";
                    }
                    else if (wrong == "box")
                    {
                        Find<TextBox>(form, "txtBoxTest").Text = "";
                    }
                    else
                    {
                        standIn.Dispose();
                        printer.ClosePort();
                    }
                    DateTime end = DateTime.Now.AddSeconds(1.5);
                    Pump(() => DateTime.Now > end);
                    Assert.Equal(MyResources.btnStart, Find<Button>(form, "btnSending").Text);
                    Assert.False(Find<TextBox>(form, "txtBoxTest").ReadOnly);
                    Assert.True(Find<Button>(form, "btnClear").Enabled);
                }
                // One message per round, in round order: a bad interval, an empty box, then the
                // failed connect.
                Assert.Equal(3, w.Messages.Count);
                Assert.StartsWith(MyResources.enterNumbers, w.Messages[0]);
                Assert.Equal(MyResources.choiceFile, w.Messages[1]);
                Assert.Equal(string.Format(ResourceMine.cannotConnectTCPIPPort, "127.0.0.1", port), w.Messages[2]);
            }
        }

        [Fact]
        public void PrintTextReadsTheReplyAfterSendingOrOnRequest()
        {
            using (ModalWatcher w = new ModalWatcher())
            using (FormPrintText2 form = OpenPrintText(w))
            {
                Find<CheckBox>(form, "chkSendAndReceive").Checked = true;
                Find<TextBox>(form, "txtReceiveDataLength").Text = "3";
                Find<TextBox>(form, "txtBoxTest").Text = "5A 5A 5A 47 45 54 56 45 52 53 49 4F 4E 0A 0D";
                // With send-and-receive on, the 3-byte reply is read right after the send. The
                // second send leaves its reply unread, and btnRead then fetches it, so the buffer
                // holds both replies one after the other.
                Click(form, "btnSending");
                Find<CheckBox>(form, "chkSendAndReceive").Checked = false;
                Click(form, "btnSending");
                Thread.Sleep(300);
                Click(form, "btnRead");
                Assert.Equal("01 05 03 01 05 03 ", Find<TextBox>(form, "txtReceiveBuffer").Text);
                Assert.Equal(new[] { string.Format(MyResources.SendReceiveMessage, 3), MyResources.hexSendSuccess, string.Format(MyResources.ReceiveMessage, 3) }, w.Messages);
            }
        }

        [Fact]
        public void PrintTextLoadsAFileAsTextAndAsHexAlsoWhileAnotherProgramHasItOpen()
        {
            File.WriteAllText(dir + "label.txt", "AB");
            using (ModalWatcher w = new ModalWatcher())
            using (FormPrintText2 form = OpenPrintText(w))
            {
                // When the file dialog opens, the test picks the file in it instead of a user.
                w.OnDialog = d => Choose(d, dir + "label.txt");
                Click(form, "btnSelectPath");
                // Hex mode is the default, so "AB" loads as the byte codes 0x41 0x42.
                Assert.Equal("0x41 0x42 ", Find<TextBox>(form, "txtBoxTest").Text);
                Find<RadioButton>(form, "rbtnText").Checked = true;
                // This handle holds write access, so the form's read only succeeds if it allows
                // another writer. The loaded text shows that it does.
                using (new FileStream(dir + "label.txt", FileMode.Open, FileAccess.ReadWrite, FileShare.Read))
                {
                    Click(form, "btnSelectPath");
                }
                Assert.Equal("AB", Find<TextBox>(form, "txtBoxTest").Text);
            }
        }

        /// <summary>
        /// The Read runs before Show, so the fields already hold the printer's values when the form
        /// opens.
        /// </summary>
        private FormSetingIDSN_Dealer OpenIDSN(BasePrinter printer)
        {
            FormSetingIDSN_Dealer form = new FormSetingIDSN_Dealer();
            form.SetPrinter(printer);
            form.IsDealer = true;
            form.DoAction(FormSetingIDSN_Dealer.Action.Read);
            form.Show();
            return form;
        }

        [Fact]
        public void NameAndFactoryInfoAreReadAndWrittenInEscAndTscMode()
        {
            // Set before any form opens, so both rounds' first reads show this name.
            standIn.Name = "Front desk";
            using (ModalWatcher w = new ModalWatcher())
            {
                // Protocol 0 and then 1 sends the dialog down the ESC path and then the TSC path,
                // each time with a new printer and form.
                foreach (int protocol in new[] { 0, 1 })
                {
                    standIn.Protocol = protocol;
                    using (FormSetingIDSN_Dealer form = OpenIDSN(NewPrinter("HLP106S")))
                    {
                        w.Keep(form);
                        Assert.Equal(standIn.Name, Find<TextBox>(form, "txtPrinterName").Text);
                        Find<TextBox>(form, "txtPrinterName").Text = "Counter " + protocol;
                        Find<TextBox>(form, "txtFactoryInfo").Text = "Maker " + protocol;
                        Click(form, "btnWrite");
                    }
                    Thread.Sleep(300);
                    Assert.Equal("Counter " + protocol, standIn.Name);
                    Assert.Equal("Maker " + protocol, standIn.FactoryInfo);
                }
                // Each write shows one confirmation, two in all.
                Assert.Equal(new[] { "Command is Send.", "Command is Send." }, w.Messages);
            }
        }

        [Fact]
        public void EmptyAndTooLongNamesAreRefused()
        {
            using (ModalWatcher w = new ModalWatcher())
            using (FormSetingIDSN_Dealer form = OpenIDSN(NewPrinter("HLP106S")))
            {
                w.Keep(form);
                Find<TextBox>(form, "txtPrinterName").Text = " ";
                Click(form, "btnWrite");
                Find<TextBox>(form, "txtPrinterName").Text = new string('N', 33);
                Click(form, "btnWrite");
                Assert.Equal(new[] { "printerName" + MyResources.noEmpty, "printerName" + MyResources.tooLong + "32！" }, w.Messages);
            }
            Assert.Equal("BRITETO Printer", standIn.Name);
        }

        [Fact]
        public void ReadWithThePrinterOffShowsWhy()
        {
            using (ModalWatcher w = new ModalWatcher())
            using (FormSetingIDSN_Dealer form = OpenIDSN(NewPrinter("HLP106S")))
            {
                w.Keep(form);
                int port = standIn.Port;
                standIn.Dispose();
                Click(form, "btnRead");
                Assert.Equal(new[] { string.Format(ResourceMine.cannotConnectTCPIPPort, "127.0.0.1", port) }, w.Messages);
            }
        }

        [Fact]
        public void LearnFlagIsShownAndCleared()
        {
            using (ModalWatcher w = new ModalWatcher())
            using (FormCLSLearnFlag form = new FormCLSLearnFlag())
            {
                w.Keep(form);
                form.SetPrinter(NewPrinter("LPG4"));
                form.Show();
                Assert.Equal("1", Find<Label>(form, "lblLearnFlag").Text);
                Click(form, "btnClear");
                Assert.Equal("0", Find<Label>(form, "lblLearnFlag").Text);
                Assert.Empty(w.Messages);
            }
            Assert.Equal(0, standIn.AdFlag);
        }

        [Fact]
        public void AboutShowsTheVersion()
        {
            using (FormPrinterTestAbout form = new FormPrinterTestAbout())
            {
                form.Show();
                Assert.EndsWith(typeof(FormPrinterTestAbout).Assembly.GetName().Version.ToString(), Find<Label>(form, "lblVersion").Text);
            }
        }

        /// <summary>
        /// Records only the single-message calls. The caption-and-list overload is ignored.
        /// </summary>
        private class Screen : IShowMessage
        {
            public readonly List<string> Messages = new List<string>();

            public void ShowMessage(string message)
            {
                Messages.Add(message);
            }

            public void ShowMessage(string caption, string[] messages)
            {
            }
        }

        [Fact]
        public void ErrorsAreShownAndLoggedAsTheirFlagsSay()
        {
            // The error log is deleted before and after the test, so the checks see only this
            // test's entries.
            string log = BaseLogger.CombineLogFileFullName("", "Error", "log", true, 0);
            File.Delete(log);
            Screen screen = new Screen();
            CurrentExceptionHandler handler = new CurrentExceptionHandler();
            try
            {
                // Prompt is shown but not logged, BackGround is logged but not shown, All does
                // both, and an ordinary exception is also shown and logged.
                handler.ProcessException(screen, new ExceptionData("prompt only", ExceptionAction.Prompt));
                handler.ProcessException(screen, new ExceptionData("log only", ExceptionAction.BackGround));
                handler.ProcessException(screen, new ExceptionData("shown and logged", ExceptionAction.All));
                handler.ProcessException(screen, new InvalidOperationException("plain"));
                Assert.Equal(new[] { "prompt only", "shown and logged", "plain" }, screen.Messages);
                string logged = File.ReadAllText(log);
                Assert.DoesNotContain("prompt only", logged);
                Assert.Contains("log only", logged);
                Assert.Contains("shown and logged", logged);
                Assert.Contains("plain", logged);
            }
            finally
            {
                File.Delete(log);
            }
        }
    }
}
