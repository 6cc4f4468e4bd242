/*
 * Shows the product name and the version of the running assembly, and closes on OK.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace BRITETO.Printer.FunctionSimple
{
    /// <summary>
    /// 关于：产品名称和版本
    /// </summary>
    public partial class FormPrinterTestAbout : Form
    {
        public FormPrinterTestAbout()
        {
            InitializeComponent();
            // Appends the version to the label's resource text. Version.ToString() gives all four
            // parts, for example 1.0.0.0.
            lblVersion.Text += Assembly.GetExecutingAssembly().GetName().Version.ToString();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
