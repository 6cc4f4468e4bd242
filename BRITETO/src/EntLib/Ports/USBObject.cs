/*
 * Builds a BasePort over an IOPort created with "USB", pairing it with default, string-built or
 * supplied USBSettings. It adds USB-only queries for print-port mode and read support. A finalizer
 * closes the port if it is still open when the object is collected.
 */
using System.Net.Sockets;

namespace BRITETO.EntLib.Ports
{
    /// <summary>
    /// USB口操作类
    /// </summary>
    public class USBObject : BasePort, IPort
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public USBObject() :
            base(new IOPort("USB"), new USBSettings())
        {
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="para">参数表</param>
        public USBObject(string para)
            :
            base(new IOPort("USB"), new USBSettings(para))
        {
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="settings">USBSettings</param>
        public USBObject(USBSettings settings)
            :
            base(new IOPort("USB"), settings)
        {
        }

        #region 析构函数
        /// <summary>
        /// 析构函数
        /// </summary>
        ~USBObject()
        {
            // Runs on the finalizer thread. IsOpen keeps it from closing a port that was never
            // opened or is already closed.
            if (this.IsOpen)
            {
                port.ClosePort();
            }
        }
        #endregion 析构函数

        /// <summary>
        /// 是否USB的打印口
        /// </summary>
        public bool IsUsbLPT
        {
            get
            {
                return port.IsUsbLPT;
            }
        }

        /// <summary>
        /// USB打印口是否支持读取
        /// </summary>
        public bool SupportBidi
        {
            get
            {
                // A USB device that is not a print port always counts as able to read. A USB print
                // port counts only when the IOPort reports read support.
                return !IsUsbLPT || port.IsReadSupport;
            }
        }

        /// <summary>
        /// 端口类型
        /// </summary>
        public string PortType
        {
            get
            {
                // Fixed text, whatever settings the object was built with.
                return "USB";
            }
        }
    }
}
