using System;
using System.Text;

namespace BRITETO.Printer
{
	/// <summary>
	/// 打印机命令字节。ESC/POS 已有的命令用其公开字节；TSC 系列为 ASCII "ZZZ..." 命令；其余厂商命令在此定义
	/// </summary>
	public class CommandHelperBase
	{
		/// <summary>
		/// 查询打印机当前协议，应答一个字节：0 为 ESC，1 为 TSC
		/// </summary>
		internal static readonly byte[] QUERY_PROTOCOL = Ascii("ZZZPROTOCOL\r\n");

		/// <summary>
		/// 查询 TSC 固件版本，应答三个字节 a b c，测试版多一个非零字节
		/// </summary>
		internal static readonly byte[] QUERY_VERSION_TSC = Ascii("ZZZGETVERSION\n\r");

		/// <summary>
		/// GS ( L fn 48：NV 图片总容量，应答 37 30 十进制字符 00
		/// </summary>
		internal static readonly byte[] IMAGE_QUERY_CAPACITY = { 0x1D, 0x28, 0x4C, 0x02, 0x00, 0x30, 0x30 };

		/// <summary>
		/// GS ( L fn 69：打印 NV 图片，后跟 kc1 kc2 和横向、纵向倍数
		/// </summary>
		internal static readonly byte[] IMAGE_PRINT = { 0x1D, 0x28, 0x4C, 0x06, 0x00, 0x30, 0x45 };

		/// <summary>
		/// FS q：定义 NV 位图（F 模式），后跟图片数量和各图片数据；FS p：打印 NV 位图
		/// </summary>
		internal static readonly byte[] IMAGE_DEFINE_F = { 0x1C, 0x71 };
		internal static readonly byte[] IMAGE_PRINT_F = { 0x1C, 0x70 };

		/// <summary>
		/// GS ( E fn 5 / fn 6, a = 3：设置 / 读取纸宽
		/// </summary>
		internal static readonly byte[] SET_PAPER_WIDTH = { 0x1D, 0x28, 0x45, 0x04, 0x00, 0x05, 0x03 };

		/// <summary>
		/// TSPL 下载文件 DOWNLOAD F,"名称",大小, 和列出文件 ~!F（以 1A 结束）
		/// </summary>
		internal const string DOWNLOAD_FILE_TSC = "DOWNLOAD F,\"{0}\",{1},";
		internal static readonly byte[] LIST_FILES_TSC = Ascii("~!F");

		/// <summary>
		/// 获取命令字节，每次返回新的数组，调用者可以修改
		/// </summary>
		/// <param name="command">命令</param>
		/// <returns>命令字节</returns>
		public byte[] GetCommand(Command command)
		{
			switch (command)
			{
				case Command.GET_FACTORY_INFO:
					return new byte[] { 0x1D, 0x49, 0x42 };
				case Command.GET_PRINTER_NAME:
					return new byte[] { 0x1D, 0x49, 0x43 };
				case Command.GET_SN:
					return new byte[] { 0x1D, 0x49, 0x44 };
				case Command.SET_FACTORY_INFO:
					return new byte[] { 0x1F, 0x1B, 0x1F, 0x42 };
				case Command.SET_PRINTER_NAME:
					return new byte[] { 0x1F, 0x1B, 0x1F, 0x43 };
				case Command.GET_FACTORY_INFO_TSC:
					return Ascii("ZZZGETFACTORY\r\n");
				case Command.GET_PRINTER_NAME_TSC:
					return Ascii("ZZZGETNAME\r\n");
				case Command.SET_FACTORY_INFO_TSC:
					return Ascii("ZZZSETFACTORY ");
				case Command.SET_PRINTER_NAME_TSC:
					return Ascii("ZZZSETNAME ");
				case Command.GET_ADF:
					return Ascii("ZZZGETADF\r\n");
				case Command.SET_ADF:
					return Ascii("ZZZSETADF ");
				case Command.IMAGE_QUERY_IMAGES:
					return new byte[] { 0x1D, 0x28, 0x4C, 0x04, 0x00, 0x30, 0x40, 0x4B, 0x43 };
				case Command.IMAGE_QUERY_SPACE:
					return new byte[] { 0x1D, 0x28, 0x4C, 0x02, 0x00, 0x30, 0x33 };
				case Command.IMAGE_DELETE_ONE:
					return new byte[] { 0x1D, 0x28, 0x4C, 0x04, 0x00, 0x30, 0x42 };
				case Command.IMAGE_DELETE_ALL:
					return new byte[] { 0x1D, 0x28, 0x4C, 0x05, 0x00, 0x30, 0x41, 0x43, 0x4C, 0x52 };
				case Command.FONT_PREPARE_DOWNLOAD:
					return new byte[] { 0x1F, 0x1B, 0x1F, 0x46 };
				case Command.ALGINMENT_ESC:
					return new byte[] { 0x1B, 0x61, 0x30 };
				case Command.ALGINMENT_STAR:
					return new byte[] { 0x1B, 0x1D, 0x61, 0x30 };
				default:
					throw new NotSupportedException(command.ToString());
			}
		}

		/// <summary>
		/// 获取下载命令字节
		/// </summary>
		/// <param name="command">下载命令</param>
		/// <returns>命令字节</returns>
		public byte[] GetCommand(PrintCommand command)
		{
			switch (command)
			{
				case PrintCommand.DOWNLOAD_IMG_CMD:
					return new byte[] { 0x1D, 0x38, 0x4C };
				case PrintCommand.DOWNLOAD_FONTS_CMD:
					return new byte[] { 0x1F, 0x1B, 0x1F, 0x50 };
				case PrintCommand.DOWNLOAD_FONTS_RESPONSE:
					return new byte[] { 0x06 };
				default:
					throw new NotSupportedException(command.ToString());
			}
		}

		private static byte[] Ascii(string text)
		{
			return Encoding.ASCII.GetBytes(text);
		}
	}
}
