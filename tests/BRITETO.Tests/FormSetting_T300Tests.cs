/*
 * Tests the HM-T300 settings dialog as the main window opens it: density writes, typed input that
 * is filtered and clamped, failing writes followed by a good one, an unreachable printer, fields
 * carried through unchanged and rejected blocks. Open sets IsCustomer and the printer before Show,
 * since Load reads the block. Write clicks and waits 300 ms before the block is read. Type feeds
 * characters through the text box's own message handling, which setting Text bypasses, so key
 * filtering applies. Numbers are two bytes, low byte first.
 */
using System;
using System.Text;
using System.Windows.Forms;
using BRITETO.Printer.PrinterConfigure;
using BRITETO.PrinterSetting;
using Xunit;

namespace BRITETO.Tests
{
    public class FormSetting_T300Tests : StandInTest
    {
        // Opened as the main window opens it for HM-T300; Load reads the block.
        private FormSetting_T300 Open(ModalWatcher w)
        {
            FormSetting_T300 form = new FormSetting_T300();
            form.IsCustomer = true;
            form.SetPrinter(NewPrinter("HM-T300"));
            w.Keep(form);
            form.Show();
            return form;
        }

        private static void Write(Form form)
        {
            ((Button)form.Controls.Find("btnWrite", true)[0]).PerformClick();
            System.Threading.Thread.Sleep(300);
        }

        [Fact]
        public void DensityIsWritten()
        {
            using (ModalWatcher w = new ModalWatcher())
            using (FormSetting_T300 form = Open(w))
            {
                ((ComboBox)form.Controls.Find("cmbPrintDensity", true)[0]).SelectedIndex = 3;
                Write(form);
                Assert.Equal(3, standIn.Block[42]);
                Assert.Equal(new[] { ResourceMine.SettingsSuccess }, w.Messages);
            }
        }

        // Keys typed into a box of the printer page: each goes to the box as a WM_CHAR message.
        private static void Type(Form form, string box, string keys)
        {
            TextBox text = Find<TextBox>(form, box);
            // Selecting all first makes the first typed character replace whatever Load put in the
            // box.
            text.SelectAll();
            foreach (char c in keys)
            {
                // Handing the message straight to WindowTarget.OnMessage runs the control's key
                // handling without a message loop.
                Message m = Message.Create(text.Handle, 0x0102, (IntPtr)c, IntPtr.Zero);
                text.WindowTarget.OnMessage(ref m);
            }
        }

        [Fact]
        public void TypedNumbersAreFilteredAndClamped()
        {
            using (ModalWatcher w = new ModalWatcher())
            using (FormSetting_T300 form = Open(w))
            {
                Type(form, "txtStandBy", "1.5");
                Type(form, "txtLabelPWM", "300");
                Write(form);
                // The typed "1.5" reaches byte 34 as 15 because the point is filtered out. The
                // typed "300" in the PWM box is clamped to 100 at byte 212.
                Assert.Equal(15, standIn.Block[34]);
                Assert.Equal(100, standIn.Block[212]);
                Assert.Equal(new[] { ResourceMine.SettingsSuccess }, w.Messages);
            }
        }

        [Fact]
        public void EmptyOrTooLargeBoxFailsAndTheNextWriteGoesThrough()
        {
            using (ModalWatcher w = new ModalWatcher())
            using (FormSetting_T300 form = Open(w))
            {
                Find<TextBox>(form, "txtStandBy").Text = "";
                Write(form);
                Find<TextBox>(form, "txtStandBy").Text = "300";
                Find<TextBox>(form, "txtPowerDown").Text = "99999999999";
                Write(form);
                Find<TextBox>(form, "txtPowerDown").Text = "600";
                Write(form);
                // The block holds the values of the third write: 300 = 0x012C at 34–35 and 600 =
                // 0x0258 at 36–37.
                Assert.Equal(new byte[] { 0x2C, 0x01, 0x58, 0x02 }, new[] { standIn.Block[34], standIn.Block[35], standIn.Block[36], standIn.Block[37] });
                Assert.Equal(new[] { ResourceMine.SettingsFailure, ResourceMine.SettingsFailure, ResourceMine.SettingsSuccess }, w.Messages);
            }
        }

        [Fact]
        public void PrinterOffShowsConnectFailureAndTheDialogClosesIfNothingWasRead()
        {
            using (ModalWatcher w = new ModalWatcher())
            using (FormSetting_T300 form = Open(w))
            {
                standIn.Dispose();
                Write(form);
                Write(form);
                Assert.Equal(new[] { ResourceMine.connectFailure, ResourceMine.connectFailure }, w.Messages);
            }
            standIn.Dispose();
            using (ModalWatcher w = new ModalWatcher())
            using (FormSetting_T300 form = Open(w))
            {
                Assert.False(form.Visible);
                Assert.Equal(new[] { ResourceMine.connectFailure }, w.Messages);
            }
        }

        [Fact]
        public void UntouchedWriteKeepsFullNameAndPin()
        {
            // 24 bytes go in from offset 10, name and PIN together, with the checksum recomputed.
            // A write with no edits must send all 24 back unchanged.
            Encoding.ASCII.GetBytes("ABCDEFGHIJKLMNOPQR123456").CopyTo(standIn.Block, 10);
            PrinterStandIn.PrinterStandIn.SetChecksum(standIn.Block);
            using (ModalWatcher w = new ModalWatcher())
            using (FormSetting_T300 form = Open(w))
            {
                Write(form);
                Assert.Equal("ABCDEFGHIJKLMNOPQR123456", Encoding.ASCII.GetString(standIn.Block, 10, 24));
            }
        }

        [Fact]
        public void BlockWithoutMarkOrWithWrongChecksumIsRejected()
        {
            // Only byte 0 differs, and the checksum is valid, yet the read reports
            // ReadDataNotSucess, so byte 0 acts as a mark the read requires.
            standIn.Block[0] = 0x77;
            PrinterStandIn.PrinterStandIn.SetChecksum(standIn.Block);
            using (ModalWatcher w = new ModalWatcher())
            using (Open(w))
            {
                Assert.Equal(new[] { ResourceMine.ReadDataNotSucess }, w.Messages);
            }

            // A fresh default block with byte 42 changed but no SetChecksum fails only on the
            // checksum.
            standIn.Block = PrinterStandIn.PrinterStandIn.DefaultBlock();
            standIn.Block[42] = 2;
            using (ModalWatcher w = new ModalWatcher())
            using (Open(w))
            {
                Assert.Equal(new[] { ResourceMine.CheckCodeMismatched }, w.Messages);
            }
        }
    }
}
