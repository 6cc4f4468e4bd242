using System;
using System.Text;
using System.Windows.Forms;
using BRITETO.Printer;
using BRITETO.Printer.PrinterConfigure;
using BRITETO.PrinterSetting;
using Xunit;

namespace BRITETO.Tests
{
    public class FormSetting_106B_SFTests : StandInTest
    {
        /// <summary>Opens the dialog for HLP106S as the main window does (TSC) or with protocol 0 (ESC),
        /// lets change edit it, clicks Write and returns the messages shown.</summary>
        private string[] OpenChangeAndWrite(bool tsc, Action<FormSetting_106B_SF> change)
        {
            BasePrinter printer = NewPrinter("HLP106S");
            using (FormSetting_106B_SF form = new FormSetting_106B_SF())
            using (ModalWatcher w = new ModalWatcher())
            {
                form.IsFactory = true;
                form.WhichProtocol = tsc ? printer.TSC_Protocol : 0;
                form.SetPrinter(printer);
                w.Keep(form);
                form.Show();
                change(form);
                ((Button)form.Controls.Find("btnWrite", true)[0]).PerformClick();
                System.Threading.Thread.Sleep(300);
                // The messages are copied out while the watcher is still in scope.
                return w.Messages.ToArray();
            }
        }

        private string Received()
        {
            // ISO-8859-1 maps each byte to one character, so raw command bytes can be searched as
            // a string.
            return Encoding.GetEncoding("ISO-8859-1").GetString(standIn.AllReceived());
        }

        [Fact]
        public void TscReadsTheBlockAndWritesItBackWithTheNewDensity()
        {
            string[] messages = OpenChangeAndWrite(true,
                f => ((RadioButton)f.Controls.Find("rdoPrintDes4", true)[0]).Checked = true);

            Assert.Equal(new[] { ResourceMine.SettingsSuccess }, messages);
            Assert.Contains("ZZZCR\n", Received());
            Assert.Contains("ZZZCW ", Received());
            byte[] expected = PrinterStandIn.PrinterStandIn.DefaultBlock();
            // The fourth density button is expected as 3 at offset 34. Recomputing the checksum
            // makes the whole-block comparison fail if any other byte changed.
            expected[34] = 3;
            PrinterStandIn.PrinterStandIn.SetChecksum(expected);
            Assert.Equal(expected, standIn.Block);
        }

        [Fact]
        public void EscReadsWithDc2AndGatesThePreventGlueByteOnTheGsIVersion()
        {
            string[] messages = OpenChangeAndWrite(false,
                f => f.Controls.Find("txtPreventGluePaper", true)[0].Text = "100");

            Assert.Equal(new[] { ResourceMine.SettingsSuccess }, messages);
            // Both the read and the write command sequences must appear in what was sent.
            Assert.Contains("\x12\x62", Received());
            Assert.Contains("\x12\x63", Received());
            Assert.Equal(100, standIn.Block[104]);
        }

        [Fact]
        public void NumberBoxClearedOrGivenALoneMinusTakesTheNumberTypedAfter()
        {
            string[] messages = OpenChangeAndWrite(true, f =>
            {
                TextBox other = Find<TextBox>(f, "txtBluetoothName");
                // Each box is cleared and then given a lone minus, with focus moved away each time
                // so any focus-loss handling runs, before the real value is typed.
                foreach (string box in new[] { "txtLabelLength", "txtPreventGluePaper", "txtPrintFeed", "txtIP1" })
                {
                    TextBox text = Find<TextBox>(f, box);
                    foreach (string typed in new[] { "", "-" })
                    {
                        text.Focus();
                        text.Text = typed;
                        other.Focus();
                    }
                }
                Find<TextBox>(f, "txtLabelLength").Text = "100";
                Find<TextBox>(f, "txtPreventGluePaper").Text = "100";
                Find<TextBox>(f, "txtPrintFeed").Text = "-2";
                Find<TextBox>(f, "txtIP1").Text = "10";
            });

            Assert.Equal(new[] { ResourceMine.SettingsSuccess }, messages);
            // A label length of 100 is expected as 800, little-endian over offsets 70 and 71.
            Assert.Equal(800, standIn.Block[70] + 256 * standIn.Block[71]);
            Assert.Equal(100, standIn.Block[104]);
            // A feed of -2 is expected as 0xFFE0, the 16-bit two's-complement form of -32.
            Assert.Equal(0xFFE0, standIn.Block[102] + 256 * standIn.Block[103]);
            Assert.Equal(10, standIn.Block[88]);
        }

        [Fact]
        public void AnOctetThatIsNotAByteFailsTheWriteAndTheNextWriteWorks()
        {
            byte[] before = (byte[])standIn.Block.Clone();
            string[] messages = OpenChangeAndWrite(true, f =>
            {
                Find<TextBox>(f, "txtIP1").Text = "-1";
                Find<TextBox>(f, "txtGateway4").Text = "";
                // This first write, with an out-of-range octet and an empty gateway box, must fail
                // and leave the block as it was.
                Click(f, "btnWrite");
                Assert.Equal(before, standIn.Block);
                Find<TextBox>(f, "txtIP1").Text = "10";
                Find<TextBox>(f, "txtGateway4").Text = "254";
            });

            // The failure from the inner click comes before the success from the helper's own
            // click.
            Assert.Equal(new[] { ResourceMine.SettingsFailure, ResourceMine.SettingsSuccess }, messages);
            Assert.Equal(10, standIn.Block[88]);
            Assert.Equal(254, standIn.Block[99]);
        }
    }
}
