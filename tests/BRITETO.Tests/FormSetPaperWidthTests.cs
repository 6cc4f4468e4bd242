using System.Windows.Forms;
using BRITETO.Printer;
using BRITETO.Printer.PrinterConfigure;
using Xunit;

namespace BRITETO.Tests
{
    public class FormSetPaperWidthTests : StandInTest
    {
        [Fact]
        public void LoadSelectsThePrintersWidth()
        {
            // A non-zero preset shows that the combo box was filled from the printer and not left
            // at its first entry.
            standIn.PaperWidthIndex = 3;
            using (FormSetPaperWidth form = new FormSetPaperWidth())
            using (ModalWatcher w = new ModalWatcher())
            {
                form.SetPrinter(NewPrinter("TP805"));
                form.Show();
                Assert.Equal(3, ((ComboBox)form.Controls.Find("cmbPaperWidth", true)[0]).SelectedIndex);
                form.Close();
            }
        }

        [Fact]
        public void SettingSendsTheChosenWidth()
        {
            standIn.PaperWidthIndex = 0;
            using (FormSetPaperWidth form = new FormSetPaperWidth())
            using (ModalWatcher w = new ModalWatcher())
            {
                form.SetPrinter(NewPrinter("TP805"));
                form.Show();
                ((ComboBox)form.Controls.Find("cmbPaperWidth", true)[0]).SelectedIndex = 4;
                ((Button)form.Controls.Find("btnSetting", true)[0]).PerformClick();
                // The fixed pause allows for a write that finishes after the click returns; the
                // single expected message confirms success.
                System.Threading.Thread.Sleep(300);
                Assert.Equal(4, standIn.PaperWidthIndex);
                Assert.Equal(new[] { ResourceMine.SettingsSuccess }, w.Messages);
                form.Close();
            }
        }
    }
}
