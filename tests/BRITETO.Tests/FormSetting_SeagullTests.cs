/*
 * Sets density and code page in the Seagull dialog for a TP801 and checks that they land in the
 * block. After a successful write the dialog disposes itself, so it sits outside a using block.
 * The sleep comes once the watcher is gone, before the block is read.
 */
using System.Threading;
using System.Windows.Forms;
using BRITETO.Printer.PrinterConfigure;
using BRITETO.PrinterSetting;
using Xunit;

namespace BRITETO.Tests
{
    public class FormSetting_SeagullTests : StandInTest
    {
        [Fact]
        public void DensityAndCodePageAreWritten()
        {
            FormSetting_Seagull form = new FormSetting_Seagull();
            form.SetPrinter(NewPrinter("TP801"));
            using (ModalWatcher w = new ModalWatcher())
            {
                w.Keep(form);
                form.Show();
                ((ComboBox)form.Controls.Find("cmbPrintDensity", true)[0]).SelectedIndex = 3;
                ((ComboBox)form.Controls.Find("cmbCodepage", true)[0]).Text = "WPC1252";
                ((Button)form.Controls.Find("btnWrite", true)[0]).PerformClick();
                Assert.Equal(new[] { ResourceMine.SettingsSuccess }, w.Messages);
                Assert.True(form.IsDisposed);
            }
            Thread.Sleep(300);
            Assert.Equal(3, standIn.Block[42]);
            // Code page WPC1252 is stored as 10 in byte 45, and density index 3 as 3 in byte 42.
            Assert.Equal(10, standIn.Block[45]);
        }
    }
}
