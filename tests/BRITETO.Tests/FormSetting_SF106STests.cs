using System.Text;
using System.Windows.Forms;
using BRITETO.PrinterSetting;
using Xunit;

namespace BRITETO.Tests
{
    public class FormSetting_SF106STests : StandInTest
    {
        private FormSetting_SF106S Open(string model)
        {
            FormSetting_SF106S form = new FormSetting_SF106S();
            form.SetPrinter(NewPrinter(model));
            form.Show();
            return form;
        }

        private string Received()
        {
            System.Threading.Thread.Sleep(300);
            return Encoding.ASCII.GetString(standIn.AllReceived());
        }

        [Fact]
        public void WriteSendsTheStaticAddressWithTheModelDefaults()
        {
            using (ModalWatcher w = new ModalWatcher())
            using (FormSetting_SF106S form = Open("HLP106S-UE"))
            {
                string[] ip = { "192", "168", "1", "50" };
                for (int i = 0; i < 4; i++)
                {
                    ((TextBox)form.Controls.Find("txtIP" + (i + 1), true)[0]).Text = ip[i];
                    ((TextBox)form.Controls.Find("txtSubnet" + (i + 1), true)[0]).Text = i < 3 ? "255" : "0";
                    ((TextBox)form.Controls.Find("txtGateway" + (i + 1), true)[0]).Text = i < 3 ? ip[i] : "1";
                }
                ((Button)form.Controls.Find("btnWrite", true)[0]).PerformClick();

                string zpl = Received();
                Assert.StartsWith("^XA^ND,P,192.168.1.50,255.255.255.0,192.168.1.1,,,,,^XZ\r\n^XA\r\n^PR4\r\n^XZ\r\n~SD22\r\n^XA~FAM,", zpl);
                // This model's output carries no ^MM print mode command. ^PR4 and ~SD22 come from
                // the model, not from any control set here.
                Assert.DoesNotContain("^MM", zpl);
                // The success text is compared as a literal rather than through a ResourceMine
                // entry.
                Assert.Equal(new[] { "设置成功！" }, w.Messages);
            }
        }

        [Fact]
        public void WriteSendsDensityAndTearOffForPeelOffModel()
        {
            using (ModalWatcher w = new ModalWatcher())
            using (FormSetting_SF106S form = Open("HLP106S-PBU"))
            {
                ((ComboBox)form.Controls.Find("cmbDensity", true)[0]).Text = "15";
                ((RadioButton)form.Controls.Find("rdoClose", true)[0]).Checked = true;
                ((Button)form.Controls.Find("btnWrite", true)[0]).PerformClick();

                string zpl = Received();
                // Density 15 goes out as ~SD15, while ^PR6 is this model's own rate. Checking
                // rdoClose adds ^MMT,N, tear-off mode, as the last command.
                Assert.Contains("^XA\r\n^PR6\r\n^XZ\r\n~SD15\r\n", zpl);
                Assert.EndsWith("^XZ\r\n^XA^MMT,N^XZ\r\n", zpl);
            }
        }
    }
}
