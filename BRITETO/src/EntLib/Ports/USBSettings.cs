/*
 * Holds the one USB setting, a device model name, and converts it to and from a configuration
 * string, which is just the name. The name setter maps the localized auto text to an empty name.
 * Static fields hold localized messages that only the parameterless constructor loads.
 */
using System;
using System.Windows.Forms;
using BRITETO.Printer.PrinterConfigure;

namespace BRITETO.EntLib.Ports
{
    /// <summary>
    /// 用于USB口的一些设置
    /// </summary>
    public class USBSettings : IPortSettings
    {
        /// <summary>
        /// Static, so values loaded by any parameterless construction are shared by all instances;
        /// until then both fields are empty.
        /// </summary>
        static string strSystemException = "";
        static string strAuto = "";
        private string _modelName = "";

        public USBSettings()
        {
            MessageFromResourcesMine();
        }

        public USBSettings(string para)
        {
            // Loads no resource texts, so the auto check in the setter compares with whatever
            // strAuto holds at that moment.
            SetPortProperties(para);
        }

        /// <summary>
        /// 打印机设备名称，如果为Auto则为自动扫描第一台
        /// </summary>
        public string USBDeviceModelName
        {
            get { return _modelName; }
            // The strAuto text is not stored: it sets the name back to empty, as on a new object.
            set { _modelName = value != strAuto ? value : ""; }
        }

        /// <summary>
        /// 设置USB端口配置
        /// </summary>
        /// <param name="portSettings">USB端口配置</param>
        public void SetPortProperties(params string[] portSettings)
        {
            // Acts only when exactly one string is given. Null, no strings or several strings
            // leave the name unchanged.
            if (portSettings != null && portSettings.Length == 1)
            {
                SetPortProperties(portSettings[0]);
            }
        }

        /// <summary>
        /// 设置USB端口配置
        /// </summary>
        /// <param name="modelName">USB端口配置</param>
        public void SetPortProperties(string modelName)
        {
            USBDeviceModelName = modelName;
        }

        /// <summary>
        /// 根据对象中的参数生成USB口式样的配置字符串
        /// </summary>
        public string GenConfigureString()
        {
            return USBDeviceModelName;
        }

        /// <summary>
        /// 根据USB口的端口配置字符串设置相关参数
        /// </summary>
        /// <param name="configure">端口配置字符串</param>
        public void SetByConfigureString(string configure)
        {
            try
            {
                // Only the first comma-separated part is used, so "ABC,x" sets the name to "ABC".
                // A null string throws here and is rewrapped below.
                string[] settings = configure.Split(new char[] { ',' });

                if (settings.Length < 1) throw new Exception(ResourceMine.noData);
                USBDeviceModelName = settings[0];
            }
            catch(Exception ex)
            {
                // The message joins the localized prefix, the config text and the inner message.
                // The original exception is not attached as the inner exception.
                throw new Exception(ResourceMine.USBConfigString + configure + ResourceMine.cannotResolved + System.Environment.NewLine + strSystemException + ex.Message);
            }
        }

        private void MessageFromResourcesMine()
        {
            strSystemException = ResourceMine.SystemException;
            strAuto = ResourceMine.Auto;
        }
    }
}
