using BRITETO.EntLib.Ports;
using System.Windows.Forms;
using BRITETO.Printer;

namespace BRITETO.Printer
{
	/// <summary>
	/// 端口参数设置控件接口
	/// </summary>
	public interface IPortSettingControl : IContainerControl
	{
		/// <summary>
		/// 端口参数设置属性
		/// </summary>
		IPortSettings PortSettings
		{
			// The getter and setter let a host control swap settings objects without recreating
			// the control.
			get;
			set;
		}
	}
}
