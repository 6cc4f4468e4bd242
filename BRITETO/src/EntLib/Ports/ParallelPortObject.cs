namespace BRITETO.EntLib.Ports
{
    /// <summary>
    /// 并口操作类
    /// </summary>
    public class ParallelPortObject : BasePort, IPort
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="settings">ParallelPortSettings</param>
        public ParallelPortObject(ParallelPortSettings settings)
            : base(new IOPort(settings.PortName), settings)
        {
        }

        /// <summary>
        /// 并口只能写入，不支持反向通信
        /// </summary>
        public bool SupportBidi
        {
            get { return false; }
        }

        /// <summary>
        /// 端口类型
        /// </summary>
        public string PortType
        {
            get { return "LPT"; }
        }
    }
}
