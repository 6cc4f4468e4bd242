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
                // Only the low three bits of byte 166 are compared, so any other bits are masked
                // off. Index 2 must give 2.
                Assert.Equal(2, standIn.Block[166] & 0x07);
                Assert.Equal(new[] { ResourceMine.SettingsSuccess }, w.Messages);
            }
        }

        [Fact]
        public void PrinterOffShowsConnectFailure()
        {
            using (ModalWatcher w = new ModalWatcher())
            using (FormSetting_SM_L300 form = new FormSetting_SM_L300(0))
            {
                form.SetPrinter(NewPrinter("SM-L300"));
                w.Keep(form);
                form.Show();
                standIn.Dispose();
                Click(form, "btnWrite");
                Assert.Equal(new[] { ResourceMine.connectFailure }, w.Messages);
            }
            using (ModalWatcher w = new ModalWatcher())
            using (FormSetting_SM_L300 form = new FormSetting_SM_L300(0))
            {
                form.SetPrinter(NewPrinter("SM-L300"));
                w.Keep(form);
                form.Show();
                Assert.False(form.Visible);
                Assert.Equal(new[] { ResourceMine.connectFailure }, w.Messages);
            }
        }

        [Fact]
        public void EmptyOrDecimalNumbersAreNotWritten()
        {
            using (ModalWatcher w = new ModalWatcher())
            using (FormSetting_SM_L300 form = new FormSetting_SM_L300(0))
            {
                form.SetPrinter(NewPrinter("SM-L300"));
                w.Keep(form);
                form.Show();
                // A copy of the block is taken before any write, to prove that the two failing
                // writes change nothing.
                byte[] block = (byte[])standIn.Block.Clone();
                Find<TextBox>(form, "txtStandBy").Text = "";
                Find<TextBox>(form, "txtMaxLabelLength").Text = "1.";
                Find<TextBox>(form, "txtVoltageBetweenLabelGap").Text = "";
                // An empty standby, "1." as a label length and an empty gap voltage make the first
                // write fail. The next one fails on a standby value too large for its field.
                Click(form, "btnWrite");
                Find<TextBox>(form, "txtStandBy").Text = "99999999999";
                Click(form, "btnWrite");
                System.Threading.Thread.Sleep(300);
                Assert.Equal(block, standIn.Block);
                Find<TextBox>(form, "txtStandBy").Text = "30";
                Find<TextBox>(form, "txtMaxLabelLength").Text = "10";
                // The gap voltage box accepts 1.5. With all three boxes valid, the write succeeds
                // and byte 34 holds the standby 30.
                Find<TextBox>(form, "txtVoltageBetweenLabelGap").Text = "1.5";
                Click(form, "btnWrite");
                System.Threading.Thread.Sleep(300);
                Assert.Equal(30, standIn.Block[34]);
                Assert.Equal(new[] { ResourceMine.SettingsFailure, ResourceMine.SettingsFailure, ResourceMine.SettingsSuccess }, w.Messages);
            }
        }
    }
}
