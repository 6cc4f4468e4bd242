using System.Drawing;
using BRITETO.ProvideBase;

namespace BRITETO.Printer
{
	/// <summary>
	/// 命令
	/// </summary>
	public enum Command
	{
		/// <summary>
		/// 准备下载字库
		/// </summary>
		FONT_PREPARE_DOWNLOAD,

		/// <summary>
		/// 查询所有图片
		/// </summary>
		IMAGE_QUERY_IMAGES,

		/// <summary>
		/// 删除所有图片
		/// </summary>
		IMAGE_DELETE_ALL,

		/// <summary>
		/// 删除单张图片
		/// </summary>
		IMAGE_DELETE_ONE,

		/// <summary>
		/// 查询剩余空间
		/// </summary>
		IMAGE_QUERY_SPACE,

		/// <summary>
		/// 设置ID和序列号
		/// </summary>
		SET_ID_SN,

		/// <summary>
		/// 设置ID
		/// </summary>
		SET_ID,
		/// <summary>
		/// 设置序列号
		/// </summary>
		SET_SN,
		/// <summary>
		/// 读取ID
		/// </summary>
		GET_ID,
		/// <summary>
		/// 读取序列
		/// </summary>
		GET_SN,
		/// <summary>
		/// 打印ID
		/// </summary>
		PRINT_ID,
		/// <summary>
		/// 打印序列号
		/// </summary>
		PRINT_SN,
		/// <summary>
		/// 获取厂商信息
		/// </summary>
		GET_FACTORY_INFO,
		/// <summary>
		/// 获取打印机的名称
		/// </summary>
		GET_PRINTER_NAME,
		/// <summary>
		/// 设置厂商信息
		/// </summary>
		SET_FACTORY_INFO,

		/// <summary>
		/// 设置打印机名称
		/// </summary>
		SET_PRINTER_NAME,
		/// <summary>
		/// 获取MAC地址
		/// </summary>
		GET_MAC,
		/// <summary>
		/// 设置MAC地址
		/// </summary>
		SET_MAC,

		/// <summary>
		/// 设置ID和SN
		/// </summary>
		SET_ID_TSC,
		/// <summary>
		/// 设置SN
		/// </summary>
		SET_SN_TSC,
		/// <summary>
		/// 读取ID
		/// </summary>
		GET_ID_TSC,
		/// <summary>
		/// 读取SN
		/// </summary>
		GET_SN_TSC,
		/// <summary>
		/// 打印ID
		/// </summary>
		PRINT_ID_TSC,
		/// <summary>
		///  打印SN
		/// </summary>
		PRINT_SN_TSC,
		/// <summary>
		///  获取厂商信息
		/// </summary>
		GET_FACTORY_INFO_TSC,
		/// <summary>
		/// 获取打印机名称
		/// </summary>
		GET_PRINTER_NAME_TSC,
		/// <summary>
		/// 设置厂商信息
		/// </summary>
		SET_FACTORY_INFO_TSC,
		/// <summary>
		/// 设置打印机名称
		/// </summary>
		SET_PRINTER_NAME_TSC,


		/// <summary>
		/// 获取AD值
		/// </summary>
		GET_AD,
		/// <summary>
		/// 读取AD Flag标志内容
		/// </summary>
		GET_ADF,
		/// <summary>
		/// 设置AD Flag
		/// </summary>
		SET_ADF,

		/// <summary>
		/// 开启打印机英文参数设置功能
		/// </summary>
		SET_OPENPT_US,
		/// <summary>
		/// 开启打印机中文参数设置功能
		/// </summary>
		SET_OPENPT_CH,
		/// <summary>
		/// 取出硬件参数
		/// </summary>
		GET_HARDWARE_SETTING,

		/// <summary>
		/// 设置硬件参数
		/// </summary>
		SET_HARDWARE_SETTING,

		/// <summary>
		/// 实时查询联机状态
		/// </summary>
		PRINTER_STATUS,

		/// <summary>
		/// 实时查询脱机情况
		/// </summary>
		PRINTER_OFFLINE_STATUS,

		/// <summary>
		/// 实时查询错误情况
		/// </summary>
		PRINTER_ERROR_STATUS,

		/// <summary>
		/// 获取打印机纸张使用状态
		/// </summary>
		GET_PRINTER_PAPER_STATUS,

		/// <summary>
		/// 获取DIP设定值
		/// </summary>
		GET_HARDWARE_DIP,

		/// <summary>
		/// 获取硬件DIP
		/// </summary>
		GET_DIP,

		/// <summary>
		/// 设置硬件DIP
		/// </summary>
		SET_DIP,
		/// <summary>
		/// 识别接口板类型
		/// </summary>
		GET_INTERFACE_BOARD,

		/// <summary>
		/// 设置切刀之后响提示音开启
		/// </summary>
		SET_OPEN_CUTTED_SOUNDING,

		/// <summary>
		///  设置切刀之后响提示音关闭
		/// </summary>
		SET_CLOSE_COUTTED_SOUNDING,

		/// <summary>
		/// 设置波特率--三代A
		/// </summary>
		SET_PPTIIA_BAUDRATE,

		/// <summary>
		/// 设置打印浓度--三代A
		/// </summary>
		SET_PPTIIA_PIN_DENSITY,
		/// <summary>
		/// 获取ESC模式下的走纸量
		/// </summary>
		ALGINMENT_ESC,
		/// <summary>
		/// 获取星指令模式下走纸量
		/// </summary>
		ALGINMENT_STAR

	}

	/// <summary>
	/// 打印协议命令
	/// </summary>
	public enum PrintCommand
	{

		/// <summary>
		/// 下载图片命令
		/// </summary>
		DOWNLOAD_IMG_CMD,
		/// <summary>
		/// 下载图片响应
		/// </summary>
		DOWNLOAD_IMG_RESPONSE,

		/// <summary>
		/// 下载字库命令
		/// </summary>
		DOWNLOAD_FONTS_CMD,

		/// <summary>
		/// 下载字库响应
		/// </summary>
		DOWNLOAD_FONTS_RESPONSE
	}

	/// <summary>
	/// Printer Model Struct For US
	/// </summary>
	public struct dalnerix_printer_model_struct
	{

		/// <summary>
		/// Model id
		/// </summary>
		public int id;

		/// <summary>
		/// OEM Company
		/// </summary>
		public string manufacture;

		/// <summary>
		/// Printer Name
		/// </summary>
		public string name;

		/// <summary>
		/// Printer Model Id
		/// </summary>
		public string identity;

		/// <summary>
		/// Printer Model Description 
		/// </summary>
		public string description;

		/// <summary>
		///  Printer Classic Model
		/// </summary>        
		public int printer_class;

		/// <summary>
		/// 0x0000 when not defined
		/// </summary>       
		public int width;

		/// <summary>
		/// vendor identify code
		/// 0x0000 when not defined
		/// </summary>       
		public int vid;

		/// <summary>
		/// product identify code
		/// 0x0000 when not defined
		/// </summary> 
		public int pid;

		/// <summary>
		/// 0 When not defined as cutter or no cutter
		/// </summary> 
		public byte cut;

		/// <summary>
		///  0 When printer not define as half cut
		/// 1 when printer define cut spacing. cut=1
		/// </summary> 
		public byte cut_spacing;

		/// <summary>
		/// 0 when printer not define as tear spacing
		/// 1 when printer define tear spacing 
		/// </summary>
		public byte tear_spacing;

		/// <summary>
		/// 0 when printer not define as drawer kick
		/// 1 when printer define as drawer kick 
		/// </summary>  
		public byte drawer;

		/// <summary>
		/// 0 when printer not define as beep
		/// 1 when printer define as beep
		/// </summary>  
		public byte beep;

		/// <summary>
		/// 0 when printer not support Page Mode,pagemode=0
		/// 0xFF  when printer not support Page Mode
		/// </summary>  
		public byte pagemode;

		/// <summary>
		///  when printer support Page Mode,pagemode=1
		/// when pagemode=0x00,printarea=0;
		/// when pagemode=0xFF,printarea=0;
		/// </summary>  
		public string pagemode_area;

		/// <summary>
		///  when printer support Barcode Set 
		/// when barcode=1,barcodeset=uicode
		/// </summary>  
		public string barcodeset;

		/// <summary>
		///  when printer support bitmap mode
		/// </summary>  
		public string bitmapmode;

		/// <summary>
		/// when printer support FONTS
		/// when fonts=1,fontsset=uicode
		/// </summary> 
		public string fonts;

		/// <summary>
		/// 0 when printer not define as Support Bold
		/// 1 when printer define as Support Bold
		/// </summary>  
		public byte bold;

		/// <summary>
		/// 0 when printer not define as Support Underline
		/// 1 when printer define as Support Underline
		/// </summary>  
		public byte underline;

		/// <summary>
		/// 0 when printer not define as ONLY Support One Font Scale Size
		/// 1 when printer define as Support Binary Format Ticket
		/// n when printer define as order file mode printing format ticket
		/// </summary>  
		public byte max_font_scale_size;

		/// <summary>
		/// printer support dpi
		/// </summary>
		public uint dpi;

		/// <summary>
		/// Print Speed vertically  
		/// </summary>
		public float motion_v;

		/// <summary>
		/// Print Speed horizontal
		/// </summary>
		public float motion_h;
	}








	/// <summary>
	/// Specifies the operation a download is performing.
	/// </summary>
	public enum DownloadType
	{
		/// <summary>
		/// A font is being downloaded.
		/// </summary>
        Fonts = 0, 
		/// <summary>
		/// A image is being downloaded.
		/// </summary>
		Images = 1,
	}
	/// <summary>
	/// Specifies the state of a download.
	/// </summary>
	public enum DownloadNoticeEventType
	{
		/// <summary>
		/// 计算数据包总数
		/// </summary>
			CountPackets = 0,
		/// <summary>
		/// 打开端口
		/// </summary>
		OpenPort  =1,
		/// <summary>
		/// The download operation has started.
		/// </summary>
		StartDownload = 2,
		/// <summary>
		/// A download operation is in progress.
		/// </summary>
		Downloading = 3,
		/// <summary>
		/// 完成一个数据包
		/// </summary>
		CompleteOnePacket = 4,

		/// <summary>
		/// The download operation has successfully been complete.
		/// </summary>
		DownloadCompleteSuccessful = 5,
		/// <summary>
		/// The download operation has failed to complete.
		/// </summary>
		DownloadCompleteFailed = 6,
		/// <summary>
		/// The download operation has stop.
		/// </summary>
		StopDownload = 7,
		/// <summary>
		/// 关闭端口
		/// </summary>
		ClosePort = 8,
		/// <summary>
		/// 下载过程中出现错误
		/// </summary>
		Error = 9

	}

	/// <summary>
	/// 表示将处理下载通知事件的方法。
	/// </summary>
	/// <param name="e">一个包含事件数据的 <see cref="DownloadNoticeEventArgs"/>。</param>
	public delegate void DownloadNoticeEvent(DownloadNoticeEventArgs e);
}
