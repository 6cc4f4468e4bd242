using System.Text;
using System.Windows.Forms;
using BRITETO.Printer.PrinterConfigure;
using BRITETO.PrinterSetting;
using Xunit;

namespace BRITETO.Tests
{
    public class FormSetting_MPD2Tests : StandInTest
    {
        // Opened as the library's example opens it; Load reads the block.
        private FormSetting_MPD2 Open(ModalWatcher w)
        {
            FormSetting_MPD2 form = new FormSetting_MPD2();
            form.SetPrinter(NewPrinter("MPD2"));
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
        public void StandbyTimeIsWritten()
        {
            using (ModalWatcher w = new ModalWatcher())
            using (FormSetting_MPD2 form = Open(w))
            {
                ((TextBox)form.Controls.Find("txtStandBy", true)[0]).Text = "300";
                Write(form);
                Assert.Equal(0x2C, standIn.Block[26]);
                Assert.Equal(0x01, standIn.Block[27]);
                Assert.Equal(new[] { ResourceMine.SettingsSuccess }, w.Messages);
            }
        }

        [Fact]
        public void EmptyOrTooLargeTimerFailsAndTheNextWriteGoesThrough()
        {
            using (ModalWatcher w = new ModalWatcher())
            using (FormSetting_MPD2 form = Open(w))
            {
                Find<TextBox>(form, "txtStandBy").Text = "";
                Write(form);
                Find<TextBox>(form, "txtStandBy").Text = "300";
                Find<TextBox>(form, "txtPowerDown").Text = "99999999999";
                Write(form);
                Find<TextBox>(form, "txtPowerDown").Text = "600";
                Write(form);
                // The block holds the values of the third write: standby 300 is 0x012C at bytes
                // 26–27 and power down 600 is 0x0258 at 28–29. The two writes before it each
                // report a failure.
                Assert.Equal(new byte[] { 0x2C, 0x01, 0x58, 0x02 }, new[] { standIn.Block[26], standIn.Block[27], standIn.Block[28], standIn.Block[29] });
                Assert.Equal(new[] { ResourceMine.SettingsFailure, ResourceMine.SettingsFailure, ResourceMine.SettingsSuccess }, w.Messages);
            }
        }

        [Fact]
        public void UntouchedWriteKeepsBaudRateAndPin()
        {
            // Baud rate 3 goes in byte 4 and a six-digit PIN in bytes 20–25 before the dialog
            // opens. SetChecksum recomputes the checksum so the dialog's read on Load accepts the
            // changed block.
            standIn.Block[4] = 3;
            Encoding.ASCII.GetBytes("123456").CopyTo(standIn.Block, 20);
            PrinterStandIn.PrinterStandIn.SetChecksum(standIn.Block);
            using (ModalWatcher w = new ModalWatcher())
            using (FormSetting_MPD2 form = Open(w))
            {
                // A write with no control touched must send back what Load read, so both fields
                // come back unchanged.
                Write(form);
                Assert.Equal(3, standIn.Block[4]);
                Assert.Equal("123456", Encoding.ASCII.GetString(standIn.Block, 20, 6));
            }
        }
    }
}
