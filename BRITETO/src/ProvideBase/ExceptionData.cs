using System;

namespace BRITETO.ProvideBase
{
	/// <summary>
	/// 带处理方式的异常，消息为显示给用户的文本
	/// </summary>
	public class ExceptionData : Exception
	{
		private ExceptionAction exceptionAction;

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="message">消息文本</param>
		/// <param name="action">异常处理方式</param>
		public ExceptionData(string message, ExceptionAction action)
			: base(message)
		{
			exceptionAction = action;
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="inner">原始异常</param>
		/// <param name="message">消息文本</param>
		/// <param name="action">异常处理方式</param>
		public ExceptionData(Exception inner, string message, ExceptionAction action)
			: base(message, inner)
		{
			exceptionAction = action;
		}

		/// <summary>
		/// 异常处理方式
		/// </summary>
		public ExceptionAction ExceptionAction
		{
			get
			{
				return exceptionAction;
			}
		}
	}
}
