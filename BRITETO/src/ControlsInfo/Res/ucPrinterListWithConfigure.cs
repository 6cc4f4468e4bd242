/*
 * User control that lists the configured printers from an XML store and lets the user add, modify
 * and delete them. The constructor copies each /Printers/Printer node into dtPrinters, which is
 * bound to lstPrinter. Every edit writes the same values to the XML through xmlPrinters and to the
 * matching DataRow, which keeps the two in step. FormPrinterConfigure collects the values, and
 * GetCurrentPortSettings turns a stored row back into an IPortSettings. PrinterListChanged is
 * raised after a selection change, a save or a delete, but only while some printer is selected.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BRITETO.EntLib.Data;
using BRITETO.EntLib.Ports;
using BRITETO.Printer.PrinterConfigure;

namespace BRITETO.ControlsInfo.Res
{
    /// <summary>
    /// 已配置的打印机列表（型号和端口），保存在 Config\FSC.xml
    /// </summary>
    public partial class ucPrinterListWithConfigure : UserControl
    {
        /// <summary>
        /// These names serve both as the table's columns and as the names read from each Printer
        /// node.
        /// </summary>
        private static readonly DataSchemaColumn[] PrinterColumns = {
            new DataSchemaColumn("ID"), new DataSchemaColumn("PrinterType"),
            new DataSchemaColumn("PortType"), new DataSchemaColumn("PortSettings") };
        /// <summary>
        /// The order must match the values array built in SavePrinter.
        /// </summary>
        private static readonly string[] PortSettingNames = { "PrinterType", "PortType", "PortSettings" };

        private XmlHelper xmlPrinters = new XmlHelper(0);

        /// <summary>
        /// 打印机列表：ID, PrinterType, PortType, PortSettings
        /// </summary>
        public DataTable dtPrinters;

        /// <summary>
        /// 选中的打印机改变时发生
        /// </summary>
        public event EventHandler PrinterListChanged;

        /// <summary>
        /// 构造函数，读取已配置的打印机
        /// </summary>
        public ucPrinterListWithConfigure()
        {
            InitializeComponent();
            XmlHelper.CreateDataTableWithStringType(out dtPrinters, PrinterColumns);
            // Computed column used as the list text. For example, model M, type COM and settings S
            // give "M | COM S".
            dtPrinters.Columns.Add("Display", typeof(string), "PrinterType + ' | ' + PortType + ' ' + PortSettings");
            // Reads the nodes by 1-based position and stops at the first one whose ID reads back
            // empty, so an empty store yields an empty table.
            for (int i = 1; xmlPrinters.Read(PrinterNode(i), "ID") != ""; i++)
            {
                DataRow row = dtPrinters.NewRow();
                foreach (DataSchemaColumn column in PrinterColumns)
                {
                    row[column.Name] = xmlPrinters.Read(PrinterNode(i), column.Name);
                }
                dtPrinters.Rows.Add(row);
            }
            // Display and value members are set before DataSource, so the binding uses them from
            // the start.
            lstPrinter.DisplayMember = "Display";
            lstPrinter.ValueMember = "ID";
            lstPrinter.DataSource = dtPrinters;
        }

        private static string PrinterNode(int position)
        {
            return "/Printers/Printer[" + position + "]";
        }

        private static string PrinterNode(string id)
        {
            // Selects the node by its ID attribute; the id is placed between single quotes
            // unchanged.
            return "/Printers/Printer[@ID='" + id + "']";
        }

        /// <summary>
        /// 是否选中了打印机
        /// </summary>
        public bool SelectedPrinter()
        {
            return lstPrinter.SelectedIndex >= 0;
        }

        /// <summary>
        /// Valid only while an item is selected, because SelectedItem is null otherwise. Callers
        /// check SelectedPrinter first.
        /// </summary>
        private DataRow CurrentRow
        {
            get { return ((DataRowView)lstPrinter.SelectedItem).Row; }
        }

        /// <summary>
        /// 选中打印机的型号
        /// </summary>
        public string GetCurrentPrinterType()
        {
            return CurrentRow["PrinterType"].ToString();
        }

        /// <summary>
        /// 选中打印机的端口设置
        /// </summary>
        public IPortSettings GetCurrentPortSettings()
        {
            IPortSettings settings;
            // Maps the stored type text to a settings class the same way
            // FormPrinterConfigure.btnOK_Click does, treating any other text as USB. It then
            // parses the stored configure string into that class.
            switch (CurrentRow["PortType"].ToString())
            {
                case "COM":
                    settings = new SerialPortSettings();
                    break;
                case "LPT":
                    settings = new ParallelPortSettings();
                    break;
                case "TCP/IP":
                    settings = new TCPIPSettings();
                    break;
                default:
                    settings = new USBSettings();
                    break;
            }
            settings.SetByConfigureString(CurrentRow["PortSettings"].ToString());
            return settings;
        }

        private void lstPrinter_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Raised only while a printer is selected, so the clearing step in btnAdd_Click does
            // not notify listeners.
            if (lstPrinter.SelectedIndex >= 0 && PrinterListChanged != null)
            {
                PrinterListChanged(this, e);
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            FormPrinterConfigure frm = new FormPrinterConfigure();
            frm.Text = ResourceMine.AddDevice;
            if (frm.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            // The new ID is one more than the largest numeric ID: IDs 1 and 3 give 4, and an empty
            // list gives 1. A non-numeric ID makes int.Parse throw.
            int id = 0;
            foreach (DataRow row in dtPrinters.Rows)
            {
                id = Math.Max(id, int.Parse(row["ID"].ToString()));
            }
            DataRow newRow = dtPrinters.NewRow();
            newRow["ID"] = (id + 1).ToString();
            // The XML node must exist before SavePrinter runs, because SavePrinter finds it by ID.
            xmlPrinters.Insert("/Printers", "Printer", "ID", newRow["ID"].ToString());
            SavePrinter(newRow, frm);
            dtPrinters.Rows.Add(newRow);
            // Cleared first, so the change is raised even when the new row is already selected.
            lstPrinter.SelectedIndex = -1;
            lstPrinter.SelectedIndex = dtPrinters.Rows.Count - 1;
        }

        private void btnModify_Click(object sender, EventArgs e)
        {
            if (!SelectedPrinter())
            {
                MessageBox.Show(ResourceMine.hasNoChoicePrinter);
                return;
            }
            FormPrinterConfigure frm = new FormPrinterConfigure();
            frm.Text = ResourceMine.ModifyDevice;
            frm.SetPrinter(GetCurrentPrinterType(), CurrentRow["PortType"].ToString(), GetCurrentPortSettings());
            if (frm.ShowDialog() == DialogResult.OK)
            {
                SavePrinter(CurrentRow, frm);
                // A modify leaves the selection index unchanged, so the handler is called directly
                // to notify listeners.
                lstPrinter_SelectedIndexChanged(sender, e);
            }
        }

        private void SavePrinter(DataRow row, FormPrinterConfigure frm)
        {
            string[] values = { frm.PrinterType, frm.PortType, frm.PortSettings };
            for (int i = 0; i < values.Length; i++)
            {
                row[PortSettingNames[i]] = values[i];
                // Each value is written to the row and to the XML node under the same name.
                xmlPrinters.Update(PrinterNode(row["ID"].ToString()), PortSettingNames[i], values[i]);
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (!SelectedPrinter())
            {
                MessageBox.Show(ResourceMine.hasNoChoicePrinter);
                return;
            }
            // The XML node is removed while CurrentRow still points at the row being deleted.
            xmlPrinters.Delete(PrinterNode(CurrentRow["ID"].ToString()), "");
            dtPrinters.Rows.Remove(CurrentRow);
            // The next printer may take the same index, which raises no change.
            lstPrinter_SelectedIndexChanged(sender, e);
        }
    }
}
