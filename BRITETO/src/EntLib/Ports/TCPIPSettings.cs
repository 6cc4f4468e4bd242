/*
 * Holds a printer's IP address and TCP port and round-trips them through the string "IP,port".
 * SetByConfigureString splits the string and SetPortProperties validates both parts before storing
 * either.
 */
using System;
using System.Net;
using BRITETO.Printer.PrinterConfigure;

namespace BRITETO.EntLib.Ports
{
    /// <summary>
    /// TCP/IP设置，配置字符串为 "IP,端口"
    /// </summary>
    public class TCPIPSettings : IPortSettings
    {
        private string ip = "192.168.1.100";
        private int port = 9100;

        /// <summary>
        /// 打印机IP地址
        /// </summary>
        public string IP
        {
            get { return ip; }
            set { ip = value; }
        }

        /// <summary>
        /// 打印机端口
        /// </summary>
        public int Port
        {
            get { return port; }
            set { port = value; }
        }

        /// <summary>
        /// 设置参数：IP[,端口]
        /// </summary>
        public void SetPortProperties(params string[] portSettings)
        {
            if (portSettings == null || portSettings.Length < 1)
            {
                throw new Exception(ResourceMine.noData);
            }
            // IPAddress.Parse throws FormatException on text that is not an address. The stored
            // value is address.ToString(), so a later GenConfigureString may produce the
            // normalized form rather than the text given.
            IPAddress address = IPAddress.Parse(portSettings[0].Trim());
            // With only one element the current port, 9100 by default, is kept.
            int tcpPort = portSettings.Length > 1 ? int.Parse(portSettings[1].Trim()) : port;
            // IPEndPoint bounds are 0 and 65535, so "70000" is rejected here. A non-numeric port
            // fails earlier, in int.Parse.
            if (tcpPort < IPEndPoint.MinPort || tcpPort > IPEndPoint.MaxPort)
            {
                throw new ArgumentOutOfRangeException(portSettings[1]);
            }
            ip = address.ToString();
            port = tcpPort;
        }

        /// <summary>
        /// 生成配置字符串
        /// </summary>
        public string GenConfigureString()
        {
            return ip + "," + port.ToString();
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
                throw new Exception(ResourceMine.cannotResolveIP + configure + ResourceMine.cannotResolved + System.Environment.NewLine + ResourceMine.SystemException + ex.Message);
            }
        }
    }
}
