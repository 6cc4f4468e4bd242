using System.Windows.Forms;
using BRITETO.Printer.PrinterConfigure;
using BRITETO.PrinterSetting;
using Xunit;

namespace BRITETO.Tests
{
    public class FormSetting_SM_L300Tests : StandInTest
    {
        [Fact]
        public void StarDensityIsWritten()
        {
            using (ModalWatcher w = new ModalWatcher())
            using (FormSetting_SM_L300 form = new FormSetting_SM_L300(2))
            {
                form.SetPrinter(NewPrinter("SM-L300"));
                w.Keep(form);
                form.Show();
                ((ComboBox)form.Controls.Find("cmbPrintDensity", true)[0]).SelectedIndex = 2;
                ((Button)form.Controls.Find("btnWrite", true)[0]).PerformClick();
                System.Threading.Thread.Sleep(300);
                Assert.Equal(2, standIn.Block[166] & 0x07);
                Assert.Equal(new[] { ResourceMine.SettingsSuccess }, w.Messages);
            }
        }
    }
}
