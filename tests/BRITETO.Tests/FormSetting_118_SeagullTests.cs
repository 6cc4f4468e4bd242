using System.Text;
using System.Windows.Forms;
using BRITETO.Printer;
using BRITETO.Printer.PrinterConfigure;
using BRITETO.PrinterSetting;
using Xunit;

namespace BRITETO.Tests
{
    public class FormSetting_118_SeagullTests : StandInTest
    {
        /// <summary>Opens the dialog as the main window does for the LPG4 list, sets the density and writes.</summary>
        private ModalWatcher OpenChangeAndWrite(System.Action<FormSetting_118_Seagull> change)
        {
            BasePrinter printer = NewPrinter("LPG4");
            using (FormSetting_118_Seagull form = new FormSetting_118_Seagull())
            {
                form.WhichProtocol = printer.TSC_Protocol;
                form.IsFactory = false;
                form.SetPrinter(printer);
                ModalWatcher w = new ModalWatcher();
                // The watcher is disposed before it is returned, and callers still read its
                // Messages afterwards.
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
        public void DensityIsWrittenWithTheTscCommands()
        {
            ModalWatcher w = OpenChangeAndWrite(form => ((ComboBox)form.Controls.Find("cmbPrintDensity", true)[0]).SelectedIndex = 9);

            // ASCII is enough here because only text commands are searched.
            string sent = Encoding.ASCII.GetString(standIn.AllReceived());
            Assert.Contains("ZZZCR\n", sent);
            Assert.Contains("ZZZCW ", sent);
            Assert.Contains("settings block written", standIn.Lines);
            // Combo box index 9 is expected unchanged at offset 34, while in the next test the
            // fifth radio button gives 4.
            Assert.Equal(9, standIn.Block[34]);
            Assert.Equal(new[] { ResourceMine.SettingsSuccess }, w.Messages);
        }

        [Fact]
        public void BeforeFirmware102TheDensityComesFromTheRadioButtons()
        {
            standIn.Firmware = new byte[] { 1, 0, 1 };
            ModalWatcher w = OpenChangeAndWrite(form => ((RadioButton)form.Controls.Find("rdoPrintDes5", true)[0]).Checked = true);

            Assert.Equal(4, standIn.Block[34]);
            Assert.Equal(new[] { ResourceMine.SettingsSuccess }, w.Messages);
        }

        [Fact]
        public void LengthOrGlueFieldClearedOrGivenASlashTakesTheNumberTypedAfter()
        {
            // Before firmware 1.2.3 both length fields are editable too.
            standIn.Firmware = new byte[] { 1, 1, 0 };
            ModalWatcher w = OpenChangeAndWrite(form =>
            {
                TextBox other = Find<TextBox>(form, "txtIP1");
                foreach (string box in new[] { "txtLabelLength", "txtMaxMarkLength", "txtMinLabelLength", "txtPreventGluePaper" })
                {
                    TextBox text = Find<TextBox>(form, box);
                    // Each box is cleared and then given "1/", with focus moved away each time,
                    // before the final value is typed.
                    foreach (string typed in new[] { "", "1/" })
                    {
                        text.Focus();
                        text.Text = typed;
                        other.Focus();
                    }
                }
                Find<TextBox>(form, "txtLabelLength").Text = "50";
                Find<TextBox>(form, "txtMaxMarkLength").Text = "40";
                Find<TextBox>(form, "txtMinLabelLength").Text = "30";
                Find<TextBox>(form, "txtPreventGluePaper").Text = "100";
            });

            Assert.Equal(new[] { ResourceMine.SettingsSuccess }, w.Messages);
            // Lengths are expected at eight times the typed value as little-endian pairs: 50
            // becomes 400 at 70-71, 40 becomes 320 at 68-69 and 30 becomes 240 at 134-135. The
            // glue value of 100 stays 100 at offset 114.
            Assert.Equal(400, standIn.Block[70] + 256 * standIn.Block[71]);
            Assert.Equal(320, standIn.Block[68] + 256 * standIn.Block[69]);
            Assert.Equal(240, standIn.Block[134] + 256 * standIn.Block[135]);
            Assert.Equal(100, standIn.Block[114]);
        }
    }
}
