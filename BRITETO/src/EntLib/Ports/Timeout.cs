namespace BRITETO.EntLib.Ports
{

	/// <summary>
	/// USB超时结构体
	/// </summary>
	public struct Timeout
	{
		/// <summary>
		/// 每次读取超时时间
		/// </summary>
		public int read_interval_Timeout;
		/// <summary>
		/// 读取超时时间乘数
		/// </summary>
		public int read_total_timeout_multiplier;
		/// <summary>
		/// 读取超时时间
		/// </summary>
		public int read_total_timeout_constant;
		/// <summary>
		/// 每次写入超时时间
		/// </summary>
		public int write_total_timeout_multiplier;
		/// <summary>
		/// 写入超时时间
		/// </summary>
		public int write_total_timeout_constant;
		/// <summary>
		/// 打开超时
		/// </summary>
		public int open_timeout_constant;
	}

}
