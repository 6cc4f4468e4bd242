namespace BRITETO.EntLib.Ports
{
	/// <summary>
	/// 端口参数设置接口
	/// </summary>
	public interface IPortSettings
	{
		/// <summary>
		/// 设置端口参数
		/// </summary>
		/// <param name="portSettings">端口参数</param>
		void SetPortProperties(params string[] portSettings);

		/// <summary>
		/// 用于现场寄回客户时--参数设置信息保存
		/// </summary>
		/// <returns>文本串</returns>
		string GenConfigureString();

		/// <summary>
		/// 用于金额现场寄回客户使用,彼时参数设置已由 GenConfigureString 方法产生文本串
		/// </summary>
		/// <param name="configure">参数设置信息</param>
		void SetByConfigureString(string configure);        
	}
}
