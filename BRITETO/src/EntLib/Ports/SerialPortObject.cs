/*
 * Serial-port implementation of IPort, which hands BasePort an IOPort built from the settings'
 * name and numeric baud rate. Two static helpers fill combo boxes with the port names and rates a
 * settings form offers.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace BRITETO.EntLib.Ports
{
    /// <summary>
    /// 串口操作类
    /// </summary>
    public class SerialPortObject : BasePort, IPort
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="settings">SerialPortSettings</param>
        public SerialPortObject(SerialPortSettings settings)
            : base(new IOPort(settings.PortName, (int)settings.BaudRate), settings)
        {
        }

        /// <summary>
        /// 串口支持反向通信
        /// </summary>
        public bool SupportBidi
        {
            get { return true; }
        }

        /// <summary>
        /// 端口类型
        /// </summary>
        public string PortType
        {
            get { return "COM"; }
        }

        /// <summary>
        /// 将本机的串口名添加到控件中
        /// </summary>
        /// <param name="cmb">控件对象</param>
        public static void SetPortNameValues(ComboBox cmb)
        {
            // GetPortNames lists the ports present when called. The string sort is alphabetic, so
            // COM10 comes before COM2.
            string[] names = SerialPort.GetPortNames();
            Array.Sort(names);
            cmb.Items.Clear();
            cmb.Items.AddRange(names);
        }

        /// <summary>
        /// 将波特率添加到控件中，显示为数字
        /// </summary>
        /// <param name="cmb">控件对象</param>
        public static void SetBauRateValues(ComboBox cmb)
        {
            cmb.Items.Clear();
            foreach (SerialPortBaudRates rate in Enum.GetValues(typeof(SerialPortBaudRates)))
            {
                // Items are the numeric values, e.g. "9600", not enum names.
                // SerialPortSettings.SetPortProperties accepts these back because Enum.Parse also
                // takes numeric strings.
                cmb.Items.Add(((int)rate).ToString());
            }
        }
    }
}
