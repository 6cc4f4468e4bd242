/*
 * Defines the supported baud rates, whose enum values equal the rates, and a serial settings
 * object that round-trips through "name,rate", e.g. "COM3,19200". SetByConfigureString splits on
 * commas and hands the pieces to SetPortProperties. SetPortProperties validates before assigning
 * anything. GenConfigureString writes the rate back as its number, so the string it produces
 * parses again unchanged.
 */
using System;
using BRITETO.Printer.PrinterConfigure;

namespace BRITETO.EntLib.Ports
{
    /// <summary>
    /// 串口波特率，值即波特率
    /// </summary>
    public enum SerialPortBaudRates
    {
        /// <summary>
        /// 1200
        /// </summary>
        BaudRate_1200 = 1200,
        /// <summary>
        /// 2400
        /// </summary>
        BaudRate_2400 = 2400,
        /// <summary>
        /// 4800
        /// </summary>
        BaudRate_4800 = 4800,
        /// <summary>
        /// 9600
        /// </summary>
        BaudRate_9600 = 9600,
        /// <summary>
        /// 19200
        /// </summary>
        BaudRate_19200 = 19200,
        /// <summary>
        /// 38400
        /// </summary>
        BaudRate_38400 = 38400,
        /// <summary>
        /// 57600
        /// </summary>
        BaudRate_57600 = 57600,
        /// <summary>
        /// 115200
        /// </summary>
        BaudRate_115200 = 115200
    }

    /// <summary>
    /// 串口设置，配置字符串为 "串口名,波特率"
    /// </summary>
    public class SerialPortSettings : IPortSettings
    {
        private string portName = "COM1";
        private SerialPortBaudRates baudRate = SerialPortBaudRates.BaudRate_9600;

        /// <summary>
        /// 串口名(COM1、/dev/ttyS0)
        /// </summary>
        public string PortName
        {
            get { return portName; }
            set { portName = value; }
        }

        /// <summary>
        /// 波特率
        /// </summary>
        public SerialPortBaudRates BaudRate
        {
            get { return baudRate; }
            set { baudRate = value; }
        }

        /// <summary>
        /// 设置串口参数：串口名[,波特率]
        /// </summary>
        public void SetPortProperties(params string[] portSettings)
        {
            if (portSettings == null || portSettings.Length < 1)
            {
                throw new Exception(ResourceMine.noData);
            }
            // Without a second element the current rate is kept, so "COM3" alone changes only the
            // name.
            SerialPortBaudRates rate = baudRate;
            if (portSettings.Length > 1)
            {
                // Enum.Parse accepts either a member name such as BaudRate_9600 or a number. A
                // number that is not a member, like "1000", still parses, which is why IsDefined
                // is checked next. Text that is neither throws ArgumentException.
                rate = (SerialPortBaudRates)Enum.Parse(typeof(SerialPortBaudRates), portSettings[1].Trim());
                if (!Enum.IsDefined(typeof(SerialPortBaudRates), rate))
                {
                    throw new ArgumentOutOfRangeException(portSettings[1]);
                }
            }
            // Both fields are assigned only after every check passes, so a failed call leaves the
            // previous name and rate in place. Elements after the second are ignored.
            portName = portSettings[0].Trim();
            baudRate = rate;
        }

        /// <summary>
        /// 生成配置字符串
        /// </summary>
        public string GenConfigureString()
        {
            return portName + "," + ((int)baudRate).ToString();
        }

        /// <summary>
        /// 根据配置字符串设置参数
        /// </summary>
        public void SetByConfigureString(string configure)
        {
            try
            {
                SetPortProperties(configure.Split(','));
            }
            catch (Exception ex)
            {
                throw new Exception(ResourceMine.SerialPortConfigString + configure + ResourceMine.cannotResolved + System.Environment.NewLine + ResourceMine.SystemException + ex.Message);
            }
        }
    }
}
