using System.Net;

namespace BRITETO.EntLib.Ports
{
    /// <summary>
    /// TCP/IP口操作类
    /// </summary>
    public class TCPIPPortObject : BasePort, IPort
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="settings">TCPIPSettings</param>
        public TCPIPPortObject(TCPIPSettings settings)
            : base(new IOPort(new IPEndPoint(IPAddress.Parse(settings.IP), settings.Port)), settings)
        {
        }

        /// <summary>
        /// 网口支持反向通信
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
            get { return "TCP/IP"; }
        }
    }
}
