namespace BRITETO.EntLib.Ports
{
	/// <summary>
	/// 数据读取委托
	/// </summary>
	/// <param name="e"></param>
	public delegate void DataReceivedEventHandler(DataReceivedEventArgs e);

}
