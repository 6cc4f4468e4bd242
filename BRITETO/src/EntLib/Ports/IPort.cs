using System;

namespace BRITETO.EntLib.Ports
{
	/// <summary>
	/// 端口接口，一切端口要继承该端口
	/// </summary>
	public interface IPort
	{

		/// <summary>
		/// 写数据方法
		/// </summary>
		/// <param name="buffer">写入数据指针首地址</param>
		/// <param name="offset">偏移量</param>
		/// <param name="count">写入数据的长度</param>
		/// <param name="written">已成功写入的字节数</param>
		void WriteData(IntPtr buffer, int offset, int count, ref int written);

		/// <summary>
		/// 写数据方法
		/// </summary>
		/// <param name="buffer">写入数据</param>
		/// <param name="offset">偏移量</param>
		/// <param name="count">写入成功的字节数</param>
		void WriteData(byte[] buffer, int offset, int count);

		/// <summary>
		/// 写数据方法
		/// </summary>
		/// <param name="buffer">写入数据</param>
		/// <param name="offset">偏移量</param>
		/// <param name="count">写入成功的字节数</param>
		/// <param name="Retry">重试次数</param>
		/// <param name="Sleep">重试延时</param>
		void WriteData(byte[] buffer, int offset, int count, int Retry, int Sleep);
		/// <summary>
		/// 读数据方法
		/// </summary>
		/// <param name="buffer">数据缓冲区</param>
		/// <param name="offset">偏移量</param>
		/// <param name="count">读取数据的长度</param>
		/// <returns>已成功读取的字节数</returns>
		int ReadData(byte[] buffer, int offset, int count);

		/// <summary>
		/// When retryRead is true the read may be repeated, so this call can block longer than one
		/// ReadTimeout.
		/// </summary>
		int ReadData(byte[] buffer, int offset, int count, bool retryRead);

		#region 属性
		/// <summary>
		/// 端口参数设置类
		/// </summary>
		IPortSettings PortSettings
		{
			// Read-only here; implementations decide when the settings object is created.
			get;
		}

		/// <summary>
		/// 端口状态
		/// </summary>
		bool IsOpen
		{
			// Callers should check this before reading or writing, since OpenPort and ClosePort
			// change it.
			get;
		}

		/// <summary>
		/// 是否支持反向通信
		/// </summary>
		bool SupportBidi
		{
			// When false, ReadData and the DataReceived event have no data to deliver.
			get;
		}

		/// <summary>
		/// 是否同步/异步数据接收
		/// </summary>
		bool ReceiveDataAsync
		{
			// When true, received data arrives through DataReceived instead of ReadData.
			get;
			set;
		}

		/// <summary>
		/// 获取或设置超时时间
		/// </summary>
		int ReadTimeout
		{
			// Timeout units are not fixed by this interface and depend on the implementation.
			get;
			set;
		}

		/// <summary>
		/// 写入数据超时时间
		/// </summary>
		int WriteTimeout
		{
			get;
			set;
		}

		/// <summary>
		/// 获取或设置写入缓冲区大小
		/// </summary>
		int WriteBufferSize
		{
			// Size changes may only take effect when the port is next opened.
			get;
			set;
		}

		/// <summary>
		/// 获取或设置读取缓冲区大小
		/// </summary>
		int ReadBufferSize
		{
			get;
			set;
		}

        /// <summary>
        /// 获取端口类型
        /// </summary>
        string PortType { get; }
		#endregion

		#region 方法
		/// <summary>
		/// 打开端口
		/// </summary>
		void OpenPort();
		/// <summary>
		/// 关闭端口
		/// </summary>
		void ClosePort();

		#endregion

		#region 事件
        /// <summary>
        /// 异步接收数据事件
        /// </summary>
        event DataReceivedEventHandler DataReceived;
        /// <summary>
        /// 读取数据出错事件
        /// </summary>
        event EventHandler Error;
		#endregion
	}
}
