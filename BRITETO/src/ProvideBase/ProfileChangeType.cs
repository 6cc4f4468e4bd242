using System.Windows.Forms;

namespace BRITETO.ProvideBase
{
	/// <summary>
	/// 表示将处理异常事件的方法。
	/// </summary>
	/// <param name="sender">事件的源。</param>
	/// <param name="e">一个包含事件数据的 <see cref="ExceptionData"/>。</param>
	public delegate void ExceptionEventHandle(object sender,ExceptionData e);

	/// <summary>
	///配置参数变更方式，只有一般变更方式和具体的类相关
	/// </summary>
	public enum ProfileChangeType:int
	{
		/// <summary>
		/// 名称被改名
		/// </summary>
		 Name,//表名被更改

		/// <summary>
		/// 只读属性发生改变
		/// </summary>
		 ReadOnly,//只读属性被改变

		/// <summary>
		/// 属性发生改变
		/// </summary>
		 SetValue,//属性发生改变
		 
		/// <summary>
		/// 属性被移除
		/// </summary>
		 RemoveEntry,
		/// <summary>
		/// 值被移除
		/// </summary>
		 RemoveSection,
		/// <summary>
		/// 其他方式改变
		/// </summary>
		 Other
	}

	/// <summary>
	/// 配置改变处理方式
	/// </summary>
	/// <param name="sender">发送对象</param>
	/// <param name="e">改变参数</param>
	public delegate void ProfileChangedHandler(object sender, ProfileChangedArgs e);

	/// <summary>
	/// 配置正在改变处理方式
	/// </summary>
	/// <param name="sender">发送对象</param>
	/// <param name="e">改变参数</param>
	public delegate void ProfileChangingHandler(object sender, ProfileChangingArgs e);
}
