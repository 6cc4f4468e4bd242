namespace BRITETO.EntLib.Ports
{
	/// <summary>
	/// 串口数据位
	/// </summary>
	public enum SerialPortDatabits
	{
		/// <summary>
		/// 5位
		/// </summary>
		FiveBits = 5,
		/// <summary>
		/// 6位
		/// </summary>
		SixBits = 6,
		/// <summary>
		/// 7位数据
		/// </summary>
		SeventBits = 7,
		/// <summary>
		/// 8位数据
		/// </summary>
		EightBits = 8,
	}
}
