using System;

namespace BRITETO.ProvideBase
{
	/// <summary>
	/// 异常处理方式
	/// </summary>
	[Flags]
	public enum ExceptionAction 
	{
		/// <summary>
		/// 后台保存
		/// </summary>
		BackGround = 1,
		/// <summary>
		/// 错误提示
		/// </summary>
		Prompt = 2,
		/// <summary>
		/// 全部
		/// </summary>
		All = 3
	}
	


	/// <summary>
	/// 异常处理方法接口，异常处理字典类实现了此接口
	/// </summary>
	public interface IExceptionHandler
	{
		/// <summary>
		/// 处理异常
		/// </summary>
		/// <param name="sender">异常发送对象</param>
		/// <param name="ex">异常类</param>
		/// <param name="message">消息文本</param>
		/// <param name="exceptionAction">异常处理方式</param>
		void ProcessException(object sender,Exception ex,string message,ExceptionAction exceptionAction);
		/// <summary>
		/// 处理异常
		/// </summary>
		/// <param name="sender">异常发送对象</param>
		/// <param name="ex">异常类</param>
		void ProcessException(object sender, Exception ex);
	}
}
