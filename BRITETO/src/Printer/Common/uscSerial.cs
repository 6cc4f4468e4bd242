/*
 * Lets the user pick a serial port name and baud rate, and keeps a SerialPortSettings object in
 * step with both choices. The constructor fills both combo boxes through SerialPortObject helpers,
 * makes a default settings object and records the first listed port name. The PortSettings setter
 * pushes a given settings object into the combos. The selection handlers write the user's choices
 * back into that same object, and Load selects the first port when nothing is selected yet.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using BRITETO.EntLib.Ports;

namespace BRITETO.Printer.Common
{
    /// <summary>
    /// 串口设置UI
    /// </summary>
    public class uscSerial : UserControl, IPortSettingControl, IContainerControl
    {
        /// <summary>
        /// The settings object shared by the property and both selection handlers. The handlers
        /// change its fields in place, so a caller that keeps the object returned by PortSettings
        /// sees later selections.
        /// </summary>
        SerialPortSettings portSettings;
        /// <summary>
        /// 串口设置(SerialPortSettings)
        /// </summary>
        public IPortSettings PortSettings
        {
            get
            {
                return portSettings;
            }
            set
            {
                // A value of another IPortSettings type fails this cast. A null value passes the
                // cast but fails on the next line.
                portSettings = (SerialPortSettings)value;
                cmbComPorts.SelectedItem = portSettings.PortName;
                // The baud rate enum is cast to int and written as decimal text so it can match
                // the list's item text. The baud handler parses that text back into the enum.
                cmbBaudRate.SelectedItem = ((int)(portSettings.BaudRate)).ToString();
            }
        }

        /// <summary>
        /// 串口监听
        /// </summary>
        public string PortName = "";

        /// <summary>
        /// 串口设置UI
        /// </summary>
        public uscSerial()
        {
            InitializeComponent();
            // The port list must be filled before Items[0] is read below. With no ports listed,
            // that read throws.
            SerialPortObject.SetPortNameValues(cmbComPorts);
            // Creates the default object before the baud list is filled, so the selection handlers
            // have an object to write into.
            if (portSettings == null)
                this.portSettings = new SerialPortSettings();
            PortName = cmbComPorts.Items[0].ToString();
            //设置波特率
            BRITETO.EntLib.Ports.SerialPortObject.SetBauRateValues(cmbBaudRate);
        }

        /// <summary>
        /// 串口设置UI
        /// </summary>
        /// <param name="serialPortSettings"></param>
        public uscSerial(SerialPortSettings serialPortSettings)
            : this()
        {
            // Chains to the parameterless constructor first, so both lists exist before the setter
            // selects items from them.
            this.PortSettings = serialPortSettings;
        }

        /// <summary>
        /// UI串口选择 选择事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbComPorts_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A cleared selection leaves the stored port name unchanged.
            if (cmbComPorts.SelectedItem != null)//如果选中当前项 新建或赋值
            {
                if (portSettings == null)
                    portSettings = new SerialPortSettings();
                portSettings.PortName = cmbComPorts.SelectedItem.ToString();
            }
        }
        /// <summary>
        /// UI串口波特率 选择事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbBaudRate_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Enum.Parse accepts numeric text, so an item such as "9600" becomes the enum member
            // whose value is 9600. This relies on portSettings having been created in the
            // constructor.
            portSettings.BaudRate = (SerialPortBaudRates)Enum.Parse(typeof(SerialPortBaudRates), cmbBaudRate.SelectedItem.ToString());
        }
        /// <summary>
        /// 控件加载 默认选择1个值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void uscSerial_Load(object sender, EventArgs e)
        {
            // Only picks index 0 when nothing is selected, so a selection made through
            // PortSettings is kept. Selecting index 0 fires the port handler, which stores that
            // name.
            if (cmbComPorts.Items.Count > 0 && cmbComPorts.SelectedIndex < 0)
                cmbComPorts.SelectedIndex = 0;
        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbComPorts;
        private System.Windows.Forms.ComboBox cmbBaudRate;
        private System.Windows.Forms.Label label3;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both combos use DropDownList style, so only listed items can be chosen. Text and layout
        /// come from the control's resource file.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(uscSerial));
            this.label2 = new System.Windows.Forms.Label();
            this.cmbComPorts = new System.Windows.Forms.ComboBox();
            this.cmbBaudRate = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // cmbComPorts
            // 
            resources.ApplyResources(this.cmbComPorts, "cmbComPorts");
            this.cmbComPorts.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbComPorts.FormattingEnabled = true;
            this.cmbComPorts.Name = "cmbComPorts";
            this.cmbComPorts.SelectedIndexChanged += new System.EventHandler(this.cmbComPorts_SelectedIndexChanged);
            // 
            // cmbBaudRate
            // 
            resources.ApplyResources(this.cmbBaudRate, "cmbBaudRate");
            this.cmbBaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBaudRate.FormattingEnabled = true;
            this.cmbBaudRate.Name = "cmbBaudRate";
            this.cmbBaudRate.SelectedIndexChanged += new System.EventHandler(this.cmbBaudRate_SelectedIndexChanged);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // uscSerial
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.cmbBaudRate);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cmbComPorts);
            this.Name = "uscSerial";
            this.Load += new System.EventHandler(this.uscSerial_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
