using System.Text;
using System.Windows.Forms;
using BRITETO.Printer;
using BRITETO.Printer.PrinterConfigure;
using BRITETO.PrinterSetting;
using Xunit;

namespace BRITETO.Tests
{
    public class FormSetting_MPT2BT4Tests : StandInTest
    {
        /// <summary>Opens the dialog as the library's example does, runs the change and writes.</summary>
        private ModalWatcher OpenChangeAndWrite(System.Action<FormSetting_MPT2BT4> change)
        {
            BasePrinter printer = NewPrinter("MPT-II(BT4.0)");
            using (FormSetting_MPT2BT4 form = new FormSetting_MPT2BT4())
            {
                form.SetPrinter(printer);
                ModalWatcher w = new ModalWatcher();
                using (w)
                {
                    form.Show();
                    change(form);
                    ((Button)form.Controls.Find("btnWrite", true)[0]).PerformClick();
                }
                System.Threading.Thread.Sleep(300);
                return w;
            }
        }

        [Fact]
        public void SimplePairingIsWritten()
        {
            // Checking the box must set byte 43 to 1 and report one success.
            ModalWatcher w = OpenChangeAndWrite(form => ((CheckBox)form.Controls.Find("chkSimplePairing", true)[0]).Checked = true);

            Assert.Contains("settings block written", standIn.Lines);
            Assert.Equal(1, standIn.Block[43]);
            Assert.Equal(new[] { ResourceMine.SettingsSuccess }, w.Messages);
        }

        [Fact]
        public void FeedLengthOverItsBoundIsWrittenAsTheBound()
        {
            OpenChangeAndWrite(form => ((TextBox)form.Controls.Find("txtMaxLengthFeed", true)[0]).Text = "600");

            // Read as low + 256 × high, the typed 600 comes back as the bound 500.
            Assert.Equal(500, standIn.Block[38] + 256 * standIn.Block[39]);
        }

        [Fact]
        public void NumberBoxClearedOrGivenAPointTakesTheNumberTypedAfter()
        {
            ModalWatcher w = OpenChangeAndWrite(form =>
            {
                foreach (string box in new[] { "txtStandBy", "txtPowerDown", "txtMaxLengthFeed", "txtMaxMarkLength" })
                {
                    TextBox text = Find<TextBox>(form, box);
                    text.Text = "";
                    text.Text = "1.";
                    text.Text = "300";
                }
            });

            Assert.Equal(new[] { ResourceMine.SettingsSuccess }, w.Messages);
            // i runs 34, 36, 38, 40. Each pair must hold 300 = 44 + 256 × 1 after its box went
            // through empty and "1.".
            for (int i = 34; i <= 40; i += 2)
            {
                Assert.Equal(300, standIn.Block[i] + 256 * standIn.Block[i + 1]);
            }
        }

        [Fact]
        public void PinReadAndWrittenBackStaysTheSame()
        {
            // The PIN goes in bytes 28–33, with the checksum recomputed so the read on Load
            // accepts the block. The empty change then writes it back unchanged.
            Encoding.ASCII.GetBytes("123456").CopyTo(standIn.Block, 28);
            PrinterStandIn.PrinterStandIn.SetChecksum(standIn.Block);

            OpenChangeAndWrite(form => { });

            Assert.Equal("123456", Encoding.ASCII.GetString(standIn.Block, 28, 6));
        }
    }
}
