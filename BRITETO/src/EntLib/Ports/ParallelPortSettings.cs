/*
 * Holds a parallel port name and converts it to and from a configuration string that is just the
 * name. The name must be LPT followed by a positive number.
 */
using System;
using BRITETO.Printer.PrinterConfigure;

namespace BRITETO.EntLib.Ports
{
    /// <summary>
    /// 并口设置，配置字符串为并口名(LPT1)
    /// </summary>
    public class ParallelPortSettings : IPortSettings
    {
        /// <summary>
        /// The default LPT1 is what GenConfigureString returns until a valid name is set.
        /// </summary>
        private string portName = "LPT1";

        /// <summary>
        /// 并口名 LPTn
        /// </summary>
        public string PortName
        {
            get { return portName; }
            set { portName = value; }
        }

        /// <summary>
        /// 设置参数：并口名
        /// </summary>
        public void SetPortProperties(params string[] portSettings)
        {
            if (portSettings == null || portSettings.Length < 1)
            {
                throw new Exception(ResourceMine.noData);
            }
            // Only the first element is used, trimmed and upper-cased, so " lpt2 " becomes "LPT2".
            // "LPT" alone fails in int.Parse with a FormatException, and "LPT0" fails the < 1
            // test. In both cases portName keeps its old value.
            string name = portSettings[0].Trim().ToUpper();
            if (!name.StartsWith("LPT") || int.Parse(name.Substring(3)) < 1)
            {
                throw new ArgumentException(portSettings[0]);
            }
            portName = name;
        }

        /// <summary>
        /// 生成配置字符串
        /// </summary>
        public string GenConfigureString()
        {
            return portName;
        }

        /// <summary>
        /// 根据配置字符串设置参数
        /// </summary>
        public void SetByConfigureString(string configure)
        {
            try
            {
                // Any failure is rethrown as a plain Exception whose message joins the resource
                // texts, the raw string and the inner message.
                SetPortProperties(configure.Split(','));
            }
            catch (Exception ex)
            {
                throw new Exception(ResourceMine.PLTConfigString + configure + ResourceMine.cannotResolved + System.Environment.NewLine + ResourceMine.SystemException + ex.Message);
            }
        }
    }
}
