using System.Collections.Generic;
using System.Windows.Forms;

namespace BRITETO.Printer
{
	/// <summary>
	/// 打印机工具类，获取支持的打印机类型，创建打印机对象
	/// </summary>
	public static class PrinterUtility
	{
		/// <summary>
		/// 获取支持的打印机类型数组对象
		/// </summary>
		/// <returns>支持的打印机类型数组对象</returns>
		public static string[] GetSupportPrinterList()
		{
			// Returns the internal static array itself for most companies, so a caller that writes
			// into it changes the list for later callers.
			return Standard.SupportPrinterList;
		}

		/// <summary>
		/// 根据打印机类型创建打印机对象
		/// </summary>
		/// <param name="printerModel">打印机型号</param>
		/// <returns>创建成功的打印机对象</returns>
		public static BasePrinter CreatePrinterObject(string printerModel)
		{
			// Every model, supported or not, yields the same Standard type; model-specific
			// behavior has to come from the base class.
			return new Standard(printerModel);
		}
		/// <summary>
		/// 将打印机列表类型添加到控件中
		/// </summary>
		/// <param name="cmb">控件对象</param>
		public static void SetPrinterList(ComboBox cmb)
		{
			// Clearing first keeps a second call from appending a duplicate list.
			cmb.Items.Clear();
			string[] printerList = GetSupportPrinterList();
			foreach (string printerModel in printerList)
			{
				
				cmb.Items.Add(printerModel);    
			}
		}
		/// <summary>
		/// 将图片信息添加到Listbox
		/// </summary>
		/// <param name="lst">listbox</param>
		/// <param name="printer">打印机</param>
		public static void SetImageList(ListBox lst, BasePrinter printer)
		{
			lst.Items.Clear();
			List<byte[]> imgList = printer.GetImageList();
			foreach (byte[] imgInf in imgList)
			{
				// Assumes each image entry has at least two bytes; each byte is shown as one char,
				// so a key of 0x41 0x42 displays as "AB". A shorter entry throws
				// IndexOutOfRangeException.
				lst.Items.Add(((char)imgInf[0]).ToString() + ((char)imgInf[1]).ToString());
			}
		}
	}
}
