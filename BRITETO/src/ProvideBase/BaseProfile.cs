using System;

namespace BRITETO.ProvideBase
{
	/// <summary>
	/// 配置参数接口
	/// </summary>
	public interface IProfile
	{
	}

	/// <summary>
	/// 配置参数基类
	/// </summary>
	public class BaseProfile : IProfile
	{
	}

	/// <summary>
	/// 配置已改变参数
	/// </summary>
	public class ProfileChangedArgs : EventArgs
	{
	}

	/// <summary>
	/// 配置正在改变参数
	/// </summary>
	public class ProfileChangingArgs : EventArgs
	{
	}

	/// <summary>
	/// 显示消息参数
	/// </summary>
	public class ShowMessageEventArgs : EventArgs
	{
	}
}
