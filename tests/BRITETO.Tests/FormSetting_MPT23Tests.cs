using System.Text;
using System.Windows.Forms;
using BRITETO.Printer;
using BRITETO.Printer.PrinterConfigure;
using BRITETO.PrinterSetting;
using Xunit;

namespace BRITETO.Tests
{
    public class FormSetting_MPT23Tests : StandInTest
    {
        /// <summary>Opens the dialog as the library's example does, runs the change and writes.</summary>
        private ModalWatcher OpenChangeAndWrite(System.Action<FormSetting_MPT23> change)
        {
            BasePrinter printer = NewPrinter("MPT-II");
            using (FormSetting_MPT23 form = new FormSetting_MPT23())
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
        public void IrBaudRateIsWritten()
        {
            // Index 0 of the IR baud rate list is stored as 5 in byte 7.
            ModalWatcher w = OpenChangeAndWrite(form => ((ComboBox)form.Controls.Find("cmbIRBaudRate", true)[0]).SelectedIndex = 0);

            Assert.Contains("settings block written", standIn.Lines);
            Assert.Equal(5, standIn.Block[7]);
            Assert.Equal(new[] { ResourceMine.SettingsSuccess }, w.Messages);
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
                    // Each box goes through empty and "1." before "300". The single success
                    // message shows that neither earlier text keeps the box from writing.
                    text.Text = "1.";
                    text.Text = "300";
                }
            });

            Assert.Equal(new[] { ResourceMine.SettingsSuccess }, w.Messages);
            // i runs 26, 28, 30, 32, one two-byte field each, read as low + 256 × high, so 300 is
            // 44 + 256 × 1.
            for (int i = 26; i <= 32; i += 2)
            {
                Assert.Equal(300, standIn.Block[i] + 256 * standIn.Block[i + 1]);
            }
        }

        [Fact]
        public void FeedLengthOverItsBoundIsWrittenAsTheBound()
        {
            OpenChangeAndWrite(form => Find<TextBox>(form, "txtMaxLengthFeed").Text = "600");

            // The typed 600 is written as 500, the feed length's upper bound.
            Assert.Equal(500, standIn.Block[30] + 256 * standIn.Block[31]);
        }

        [Fact]
        public void BluetoothNameAndPinReadAndWrittenBackStayTheSame()
        {
            // A ten-byte Bluetooth name goes at offset 10 and a six-byte PIN at 20, with the
            // checksum recomputed so Load accepts the block. The empty change then writes both
            // back.
            Encoding.ASCII.GetBytes("Printer-10").CopyTo(standIn.Block, 10);
            Encoding.ASCII.GetBytes("123456").CopyTo(standIn.Block, 20);
            PrinterStandIn.PrinterStandIn.SetChecksum(standIn.Block);

            OpenChangeAndWrite(form => { });

            Assert.Equal("Printer-10", Encoding.ASCII.GetString(standIn.Block, 10, 10));
            Assert.Equal("123456", Encoding.ASCII.GetString(standIn.Block, 20, 6));
        }
    }
}
