using System;

namespace BRITETO.EntLib.Ports
{
	/// <summary>
	/// 数据读取事件参数
	/// </summary>
	public class DataReceivedEventArgs : EventArgs
	{
		private byte[] bytesReceived;

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="data">收到的数据</param>
		public DataReceivedEventArgs(byte[] data)
		{
			bytesReceived = data;
		}

		/// <summary>
		/// 收到的数据
		/// </summary>
		public byte[] BytesReceived
		{
			get { return bytesReceived; }
		}
	}
}
