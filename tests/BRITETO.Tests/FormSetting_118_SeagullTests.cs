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

            string sent = Encoding.ASCII.GetString(standIn.AllReceived());
            Assert.Contains("ZZZCR\n", sent);
            Assert.Contains("ZZZCW ", sent);
            Assert.Contains("settings block written", standIn.Lines);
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
    }
}
