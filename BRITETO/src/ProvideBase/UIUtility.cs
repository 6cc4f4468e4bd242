using System;
using System.Windows.Forms;

namespace BRITETO.ProvideBase
{
	/// <summary>
	/// 表示将处理 <see cref="ShowMessageEvent"/> 事件的方法。
	/// </summary>
	/// <param name="sender">事件的源。</param>
	/// <param name="arg">一个包含事件数据的 <see cref="ShowMessageEventArgs"/>。</param>
	public delegate void ShowMessageEvent(object sender, ShowMessageEventArgs arg);


	/// <summary>
	/// 异常接口
	/// </summary>
	public interface ILogger
	{
		/// <summary>
		/// 写日志
		/// </summary>
		/// <param name="log">日志</param>
		void Write(string log);

		/// <summary>
		/// 写一行日志
		/// </summary>
		/// <param name="log">日志</param>
		void WriteLine(string log);

		/// <summary>
		/// 写异常信息
		/// </summary>
		/// <param name="ex">异常对象</param>
		void WriteExceptionInfo(Exception ex);
	}

	/// <summary>
	/// 错误提示接口
	/// </summary>
	public interface IShowMessage
	{
		/// <summary>
		/// 显示提示框
		/// </summary>
		/// <param name="message">消息</param>
		void ShowMessage(string message);

		/// <summary>
		/// 显示提示框
		/// </summary>
		/// <param name="caption">标题</param>
		/// <param name="messages">消息</param>
		void ShowMessage(string caption,string[] messages);
	}
}
