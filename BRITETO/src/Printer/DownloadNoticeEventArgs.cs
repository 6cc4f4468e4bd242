using System;
using BRITETO.Printer.PrinterConfigure;

namespace BRITETO.Printer
{
	/// <summary>
	/// 下载通知参数
	/// </summary>
	public class DownloadNoticeEventArgs : EventArgs
	{
		private DownloadNoticeEventType eventType;
		private long totalFileSize;
		private long totalDownloadedSize;
		private bool promptRestartPrinter;
		private string errorMessage = "";

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="type">通知类型</param>
		/// <param name="fileSize">总字节数</param>
		/// <param name="downloadedSize">已下载字节数</param>
		public DownloadNoticeEventArgs(DownloadNoticeEventType type, long fileSize, long downloadedSize)
		{
			eventType = type;
			totalFileSize = fileSize;
			totalDownloadedSize = downloadedSize;
		}

		/// <summary>
		/// 出错通知
		/// </summary>
		/// <param name="message">错误信息</param>
		/// <param name="restartPrinter">是否提示重启打印机</param>
		/// <param name="fileSize">总字节数</param>
		/// <param name="downloadedSize">已下载字节数</param>
		public DownloadNoticeEventArgs(string message, bool restartPrinter, long fileSize, long downloadedSize)
			: this(DownloadNoticeEventType.Error, fileSize, downloadedSize)
		{
			errorMessage = message;
			promptRestartPrinter = restartPrinter;
		}

		/// <summary>
		/// 通知类型
		/// </summary>
		public DownloadNoticeEventType EventType
		{
			get { return eventType; }
		}

		/// <summary>
		/// 总字节数
		/// </summary>
		public long TotalFileSize
		{
			get { return totalFileSize; }
		}

		/// <summary>
		/// 已下载字节数
		/// </summary>
		public long TotalDownloadedSize
		{
			get { return totalDownloadedSize; }
		}

		/// <summary>
		/// 是否需要重启打印机
		/// </summary>
		public bool PromptRestartPrinter
		{
			get { return promptRestartPrinter; }
		}

		/// <summary>
		/// 错误信息
		/// </summary>
		public string ErrorMessage
		{
			get { return errorMessage; }
		}

		/// <summary>
		/// 状态文本
		/// </summary>
		public string StringHelper()
		{
			if (eventType == DownloadNoticeEventType.Error)
			{
				return ResourceMine.errorMessage + errorMessage;
			}
			return string.Format(ResourceMine.TotalSize, totalDownloadedSize, totalFileSize);
		}
	}
}
