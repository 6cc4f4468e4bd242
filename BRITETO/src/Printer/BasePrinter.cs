/*
 * Wraps one IPort for a printer. SetPortsettings creates the port, and every query, setting and
 * download then writes raw ESC/TSC command bytes to it and reads the replies. Queries go through
 * WithPort, which opens the port if needed, drains stale input, writes, reads a fixed count or up
 * to a terminator byte, and closes only a port it opened itself. The download methods open the
 * port and leave it open, and build the byte stream before sending it in 1024-byte packets. They
 * check the volatile cancel flag before each packet and report progress through Notice on the
 * notice control's thread. Bitmaps become 1-bit rasters via GetPix2, and all text uses GB18030.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using BRITETO.EntLib.Ports;
using BRITETO.Printer.PrinterConfigure;
using BRITETO.ProvideBase;

namespace BRITETO.Printer
{
	/// <summary>
	/// 打印机基类：端口、读写、打印机信息、代码页、图片和字库下载
	/// </summary>
	public class BasePrinter
	{
		/// <summary>
		/// 代码页表
		/// </summary>
		public const int CODEPAGE_DALNERIX = 1;

		// 每包写入的字节数，每包之后检查取消标志并通知进度
		private const int PacketSize = 1024;

		/// <summary>
		/// ESC 协议代码页，序号即打印机中的代码页号
		/// </summary>
		private static readonly string[] EscCodePages = {
			"Default", "PC437(USA:Standard Europe)", "Katakana", "PC850(Multilingual)", "PC860(Portuguese)",
			"PC863(Canadian-French)", "PC865(Nordic)", "PC857(Turkish)", "PC737(Greek)", "ISO8859-7(Greek)",
			"WPC1252", "PC866(Cyrillic #2)", "PC852(Latin 2)", "PC858(Euro)", "KU42", "TIS11(Thai)", "TIS18(Thai)",
			"PC720", "WPC775", "PC855(Cyrillic)", "PC862(Hebrew)", "PC864(Arabic)", "ISO8859-2(Latin2)",
			"ISO8859-15(Latin9)", "WPC1250", "WPC1251(Cyrillic)", "WPC1253", "WPC1254", "WPC1255", "WPC1256",
			"WPC1257", "WPC1258", "MIK(Cyrillic/Bulgarian)", "CP755(East Europe,Latvian 2)", "Iran", "Iran II",
			"Latvian", "ISO-8859-1(West Europe)", "ISO-8859-3(Latin 3)", "ISO-8859-4(Baltic)",
			"ISO-8859-5(Cyrillic)", "ISO-8859-6(Arabic)", "ISO-8859-8(Hebrew)", "ISO-8859-9(Turkish)", "PC856",
			"ABICOMP" };

		/// <summary>
		/// STAR 协议代码页
		/// </summary>
		private static readonly string[] StarCodePages = {
			"Normal", "PC437[USA,Std. Europe]", "Katakana", "PC437[USA,Std. Europe]", "PC858 [Multilingual]",
			"PC852 [Latin-2]", "PC860 [Portuguese]", "PC861 [Icelandic]", "PC863 (Canadian French)",
			"PC865 (Nordic)", "PC866 (Cyrillic Russian)", "PC855 (Cyrillic Bulgarian)", "PC857 (Turkey)",
			"PC862 (Israel(Hebrew))", "PC864 (Arabic)", "PC737 (Greek)", "PC851 (Greek)", "PC869 (Greek)",
			"PC928 (Greek)", "PC772 (Lithuanian)", "PC774 (Lithuanian)", "PC874 (Thai)", "1252(Windows Latin-1)",
			"1250(Windows Latin-2)", "1251(Windows Cyrillic)", "3840(IBM-Russian)", "3841(Gost)", "3843(Polish)",
			"3844(CS2)", "3845(Hungarian)", "3846(Turkish)", "3847(Brazil-ABNT)", "3848(Brazil)", "1001(Arabic)",
			"2001(Lithuanian-KBL)", "3001(Estonian-1)", "3002(Estonian-2)", "3011(Latvian-1)", "3012(Latvian-2)",
			"3021(Bulgarian)", "3041(Maltese)", "Thai 42", "Thai 11", "Thai 13", "Thai 14", "Thai 16", "Thai 17",
			"Thai 18", "Blank Code Page" };

		/// <summary>
		/// 国际字符集，序号即 ESC R n 的 n
		/// </summary>
		private static readonly string[] InternationalCharacterSets = {
			"U.S.A.", "France", "Germany", "U.K.", "Denmark I", "Sweden", "Italy", "Spain I", "Japan", "Norway",
			"Denmark II", "Spain II", "Latin America", "Korea", "Slovenia/Croatia", "China" };

		/// <summary>
		/// Instance used to look up Command and PrintCommand byte sequences through GetCommand.
		/// Other commands come from static members of CommandHelperBase.
		/// </summary>
		private readonly CommandHelperBase commands = new CommandHelperBase();
		private string modelName;
		/// <summary>
		/// Null until SetPortsettings runs. Most members dereference it without a check, so before
		/// that only CanClaimPort, SupportBidi and IsPortOpen are usable.
		/// </summary>
		private IPort port;
		/// <summary>
		/// Can be set from another thread through CancelCommunication and is read before each
		/// packet in the download loops. Volatile makes those loops see the change.
		/// </summary>
		private volatile bool cancelCommunication;
		private Control noticeControl;
		/// <summary>
		/// Set together with noticeControl by SetDownloadEvent. While it is null, Notice does
		/// nothing.
		/// </summary>
		private DownloadNoticeEvent downloadNotice;
		/// <summary>
		/// Stays 0 until ImageQuerySpace runs, and becomes -1 if that reply cannot be parsed.
		/// TotalImageSpace and MaxImageSize both return it.
		/// </summary>
		private int totalImageSpace;

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="strModelName">打印机型号</param>
		public BasePrinter(string strModelName)
		{
			modelName = strModelName;
		}

		#region 端口和读写

		/// <summary>
		/// 打印机型号
		/// </summary>
		public string ModelName
		{
			get { return modelName; }
		}

		/// <summary>
		/// TSC 协议号(ESC 0, TSC 1, STAR 2)
		/// </summary>
		public int TSC_Protocol
		{
			// Fixed at 1 for every model; the printer is not asked.
			get { return 1; }
		}

		/// <summary>
		/// 根据端口设置创建端口
		/// </summary>
		/// <param name="portSettings">端口设置</param>
		public void SetPortsettings(IPortSettings portSettings)
		{
			// The created port replaces any previous one held by this printer.
			port = PortUtility.CreatePortObjectFromPortSettins(portSettings);
		}

		/// <summary>
		/// 是否已有端口
		/// </summary>
		public bool CanClaimPort
		{
			get { return port != null; }
		}

		/// <summary>
		/// 端口是否支持反向通信
		/// </summary>
		public bool SupportBidi
		{
			get { return port != null && port.SupportBidi; }
		}

		/// <summary>
		/// 读超时，单位为毫秒
		/// </summary>
		public int ReadTimeout
		{
			get { return port.ReadTimeout; }
			set { port.ReadTimeout = value; }
		}

		/// <summary>
		/// 端口是否已打开
		/// </summary>
		public bool IsPortOpen
		{
			get { return port != null && port.IsOpen; }
		}

		/// <summary>
		/// 打开端口，失败时抛出 ExceptionData
		/// </summary>
		public void OpenPort()
		{
			port.OpenPort();
		}

		/// <summary>
		/// 打开端口，失败时不抛出异常、端口仍关闭；设置窗体随后以 IsPortOpen 判断并提示连接失败
		/// </summary>
		/// <returns>端口是否已打开</returns>
		internal bool TryOpenPort()
		{
			// Only ExceptionData is swallowed; any other exception from OpenPort still propagates.
			// The result comes from IsPortOpen, not from reaching the end of the try.
			try
			{
				port.OpenPort();
			}
			catch (ExceptionData)
			{
			}
			return IsPortOpen;
		}

		/// <summary>
		/// 关闭端口
		/// </summary>
		public void ClosePort()
		{
			port.ClosePort();
		}

		/// <summary>
		/// 写数据，端口未打开时先打开
		/// </summary>
		/// <returns>写入是否成功</returns>
		public bool WriteData(byte[] data, int length)
		{
			// The port is opened here but not closed afterwards, so it stays open for later
			// writes. An open failure is outside the try and throws; only a failing write becomes
			// false.
			if (!IsPortOpen)
			{
				OpenPort();
			}
			try
			{
				port.WriteData(data, 0, length);
				return true;
			}
			catch (ExceptionData)
			{
				return false;
			}
		}

		/// <summary>
		/// 直接发送数据，失败时抛出异常
		/// </summary>
		public void DirectIO(byte[] data, int offset, int count)
		{
			// Opens the port the same way as WriteData, but write failures propagate to the
			// caller.
			if (!IsPortOpen)
			{
				OpenPort();
			}
			port.WriteData(data, offset, count);
		}

		/// <summary>
		/// 读数据到缓冲区，最多读满缓冲区
		/// </summary>
		/// <returns>实际读取的字节数</returns>
		public int ReadData(ref byte[] buffer)
		{
			return ReadData(ref buffer, 0, buffer.Length);
		}

		/// <summary>
		/// 读数据，等待读超时时间
		/// </summary>
		/// <returns>实际读取的字节数</returns>
		public int ReadData(ref byte[] buffer, int offset, int count)
		{
			return port.ReadData(buffer, offset, count);
		}

		/// <summary>
		/// 读数据，没有数据时再读，最多重读 retry 次
		/// </summary>
		/// <returns>实际读取的字节数</returns>
		public int ReadData(ref byte[] buffer, int offset, int count, int retry)
		{
			int received = ReadData(ref buffer, offset, count);
			// At most retry + 1 reads in total, each waiting the read timeout. For example, retry
			// 2 allows three reads and stops at the first that returns any bytes.
			for (int i = 0; i < retry && received == 0; i++)
			{
				received = ReadData(ref buffer, offset, count);
			}
			return received;
		}

		/// <summary>
		/// 读取最多 count 个字节
		/// </summary>
		/// <returns>实际读取的字节数</returns>
		public int ReadDataS(ref byte[] buffer, int offset, int count)
		{
			return ReadData(ref buffer, offset, count);
		}

		/// <summary>
		/// 打印文本所用的编码
		/// </summary>
		public string GetLanguageString()
		{
			// Every text conversion in this class, both encoding info strings and decoding
			// replies, uses this fixed encoding.
			return "GB18030";
		}

		// 端口未打开时打开，执行后只关闭这里打开的端口
		private T WithPort<T>(Func<T> action)
		{
			// Records whether this call opened the port, so a port that the caller or a download
			// method already opened is not closed under them. The finally block closes a port
			// opened here even when action throws.
			bool openedHere = !IsPortOpen;
			if (openedHere)
			{
				OpenPort();
			}
			try
			{
				return action();
			}
			finally
			{
				if (openedHere && IsPortOpen)
				{
					ClosePort();
				}
			}
		}

		private void Send(byte[] data)
		{
			WithPort(() =>
			{
				port.WriteData(data, 0, data.Length);
				return true;
			});
		}

		// 丢弃之前命令残留的应答，再发送命令
		private void DrainAndWrite(byte[] command)
		{
			byte[] stale = new byte[256];
			// Reads into a scratch buffer until a read returns 0 bytes, discarding leftover
			// replies so the next read belongs to this command.
			while (port.ReadData(stale, 0, stale.Length, false) > 0)
			{
			}
			port.WriteData(command, 0, command.Length);
		}

		// 发送命令并读取最多 count 个字节的应答
		private byte[] Query(byte[] command, int count)
		{
			return WithPort(() =>
			{
				DrainAndWrite(command);
				byte[] reply = new byte[count];
				// Trims the buffer to the bytes actually read. Count 4 with 3 bytes received gives
				// a 3-byte array, and a timeout gives an empty one, which callers test through
				// Length.
				Array.Resize(ref reply, ReadData(ref reply, 0, count));
				return reply;
			});
		}

		// 发送命令并读取应答，直到结束字节或超时
		private byte[] QueryUntil(byte[] command, byte end)
		{
			return WithPort(() =>
			{
				DrainAndWrite(command);
				List<byte> reply = new List<byte>();
				byte[] one = new byte[1];
				// Reads one byte at a time. The end byte is consumed but not included, and a
				// timed-out read stops the loop and returns whatever was collected, possibly
				// nothing.
				while (ReadData(ref one, 0, 1) == 1 && one[0] != end)
				{
					reply.Add(one[0]);
				}
				return reply.ToArray();
			});
		}

		/// <summary>
		/// Joins the arrays in argument order, so a command prefix, its parameters and data go out
		/// as one buffer.
		/// </summary>
		private static byte[] Concat(params byte[][] parts)
		{
			List<byte> all = new List<byte>();
			foreach (byte[] part in parts)
			{
				all.AddRange(part);
			}
			return all.ToArray();
		}

		#endregion

		#region 打印机信息

		/// <summary>
		/// 询问打印机当前协议
		/// </summary>
		/// <returns>0 ESC，1 TSC，无应答为 -1</returns>
		public int IsESCProtocol()
		{
			byte[] reply = Query(CommandHelperBase.QUERY_PROTOCOL, 1);
			// Returns the raw reply byte, so any value from 0 to 255 can come back, not only 0 or
			// 1.
			return reply.Length == 1 ? reply[0] : -1;
		}

		/// <summary>
		/// 读取 TSC 固件版本
		/// </summary>
		/// <returns>版本 a.b.c 为 a*100+b*10+c，无应答为 0</returns>
		public int CheckVersionTSC()
		{
			byte[] reply = Query(CommandHelperBase.QUERY_VERSION_TSC, 4);
			// Uses the first three reply bytes, so 1, 2, 3 gives 123. A fourth byte is read but
			// ignored, and fewer than three bytes give 0.
			return reply.Length < 3 ? 0 : reply[0] * 100 + reply[1] * 10 + reply[2];
		}

		/// <summary>
		/// 读取打印机信息（名称、厂商信息、序列号等），应答以 00 结束
		/// </summary>
		/// <param name="command">读取命令</param>
		/// <returns>信息文本</returns>
		public string GetPrinterAnyInfo(Command command)
		{
			byte[] cmd = commands.GetCommand(command);
			byte[] reply = QueryUntil(cmd, 0x00);
			// GS I 的应答以 '_' 开头
			int start = cmd[0] == 0x1D && reply.Length > 0 && reply[0] == 0x5F ? 1 : 0;
			// Decodes from start to the end of the reply, so an empty reply yields an empty
			// string.
			return Encoding.GetEncoding(GetLanguageString()).GetString(reply, start, reply.Length - start);
		}

		/// <summary>
		/// 设置打印机信息（ESC），文本后跟 00
		/// </summary>
		public void SetDeviceAnyInfo(string info, Command command)
		{
			// The text goes after the command bytes, followed by a single 00 terminator.
			Send(Concat(commands.GetCommand(command), Encoding.GetEncoding(GetLanguageString()).GetBytes(info), new byte[] { 0x00 }));
		}

		/// <summary>
		/// 设置打印机信息（TSC），文本最多 maxLength 个字节，以回车换行结束
		/// </summary>
		public void SetDeviceAnyInfoTSC(string info, Command command, int maxLength)
		{
			byte[] text = Encoding.GetEncoding(GetLanguageString()).GetBytes(info);
			// Truncation counts encoded bytes, not characters. 20 bytes with maxLength 16 keep the
			// first 16, and shorter text is unchanged.
			Array.Resize(ref text, Math.Min(text.Length, maxLength));
			Send(Concat(commands.GetCommand(command), text, Encoding.ASCII.GetBytes("\r\n")));
		}

		/// <summary>
		/// 设置纸宽，index 为纸宽序号
		/// </summary>
		/// <returns>1 成功，0 失败</returns>
		public int SetPaperWidth(int index)
		{
			try
			{
				// The index goes out as two bytes, low byte first, so 258 becomes 02 01. Any
				// exception, including failing to open the port, yields 0.
				Send(Concat(CommandHelperBase.SET_PAPER_WIDTH, new byte[] { (byte)index, (byte)(index >> 8) }));
				return 1;
			}
			catch (Exception)
			{
				return 0;
			}
		}

		#endregion

		#region 代码页、国际字符集、打印速度

		/// <summary>
		/// 代码页名称列表
		/// </summary>
		/// <param name="table">代码页表，CODEPAGE_DALNERIX</param>
		public string[] GetCodePageList(int table)
		{
			// The table argument is not consulted. The result is a copy, so callers cannot alter
			// the static table.
			return (string[])EscCodePages.Clone();
		}

		/// <summary>
		/// name 不为空时返回其代码页号，否则返回代码页号 index 的名称
		/// </summary>
		public string GetCodeTableIndex(string name, string index)
		{
			return LookUp(EscCodePages, name, index);
		}

		/// <summary>
		/// 同上，使用 STAR 协议的代码页表
		/// </summary>
		/// <param name="starTable">STAR 代码页表，只有 0</param>
		public string GetCodeTableIndex(string name, string index, int starTable)
		{
			// starTable is not consulted.
			return LookUp(StarCodePages, name, index);
		}

		private static string LookUp(string[] table, string name, string index)
		{
			// A non-empty name selects name-to-number mode, returning "-1" for an unknown name.
			// StarCodePages holds the PC437 entry at both 1 and 3, so that name gives "1".
			// Otherwise index must parse as an integer, and a number at or past the table end
			// returns "". For example, "3" in the ESC table gives PC850(Multilingual).
			if (name != "")
			{
				return Array.IndexOf(table, name).ToString();
			}
			int number = int.Parse(index);
			return number < table.Length ? table[number] : "";
		}

		/// <summary>
		/// 国际字符集名称列表
		/// </summary>
		public string[] GetInternetLanguage()
		{
			return (string[])InternationalCharacterSets.Clone();
		}

		/// <summary>
		/// 将国际字符集添加到控件中
		/// </summary>
		public void InitInternetLanguage(ComboBox cmb)
		{
			cmb.Items.Clear();
			cmb.Items.AddRange(InternationalCharacterSets);
		}

		/// <summary>
		/// 国际字符集的序号
		/// </summary>
		public int GetInternetLanguageIndex(string name)
		{
			// Returns -1 when the name is not in the list.
			return Array.IndexOf(InternationalCharacterSets, name);
		}

		/// <summary>
		/// 将本机型的打印速度添加到控件中
		/// </summary>
		public void FillIPSToCombox(ComboBox cmb)
		{
			FillIPSToCombox(cmb, modelName);
		}

		/// <summary>
		/// 将型号的打印速度(2 至最高速度)添加到控件中
		/// </summary>
		public void FillIPSToCombox(ComboBox cmb, string model)
		{
			// The trimmed model plus a trailing comma is the key searched in the GlobalConst speed
			// lists. IPS7 wins over IPS5, and IPS3 applies only if the model is not also in IPS4;
			// anything else gets 4. A model in both IPS3 and IPS4 therefore gets items 2, 3 and 4.
			string key = model.Trim() + ",";
			int maxSpeed = 4;
			if (GlobalConst.IPS7.Contains(key))
			{
				maxSpeed = 7;
			}
			else if (GlobalConst.IPS5.Contains(key))
			{
				maxSpeed = 5;
			}
			else if (GlobalConst.IPS3.Contains(key) && !GlobalConst.IPS4.Contains(key))
			{
				maxSpeed = 3;
			}
			cmb.Items.Clear();
			for (int speed = 2; speed <= maxSpeed; speed++)
			{
				cmb.Items.Add(speed.ToString());
			}
		}

		#endregion

		#region 图片

		/// <summary>
		/// 已存图片的键码列表，每项两个字节
		/// </summary>
		public List<byte[]> GetImageList()
		{
			// 应答：37 72 状态 kc1 kc2 ... 00
			byte[] reply = QueryUntil(commands.GetCommand(Command.IMAGE_QUERY_IMAGES), 0x00);
			List<byte[]> images = new List<byte[]>();
			// Skips the three leading bytes and takes the rest in pairs. A trailing odd byte is
			// dropped, and a reply of four bytes or fewer gives an empty list.
			for (int i = 3; i + 1 < reply.Length; i += 2)
			{
				images.Add(new byte[] { reply[i], reply[i + 1] });
			}
			return images;
		}

		/// <summary>
		/// 查询图片总容量和剩余容量
		/// </summary>
		/// <returns>剩余字节数，无法读取时为 -1</returns>
		public int ImageQuerySpace()
		{
			// Capacity is queried before remaining space, each as its own exchange.
			// totalImageSpace is overwritten even when parsing fails and gives -1.
			totalImageSpace = ParseCapacity(QueryUntil(CommandHelperBase.IMAGE_QUERY_CAPACITY, 0x00));
			return ParseCapacity(QueryUntil(commands.GetCommand(Command.IMAGE_QUERY_SPACE), 0x00));
		}

		// 应答：37 xx 十进制字符
		private static int ParseCapacity(byte[] reply)
		{
			int value;
			// Needs at least three bytes with 37 first, then reads the bytes from index 2 as ASCII
			// decimal. So 37 xx '2' '0' '4' '8' gives 2048; any other shape or non-numeric text
			// gives -1.
			if (reply.Length < 3 || reply[0] != 0x37 || !int.TryParse(Encoding.ASCII.GetString(reply, 2, reply.Length - 2), out value))
			{
				return -1;
			}
			return value;
		}

		/// <summary>
		/// 图片总容量，由 ImageQuerySpace 读取
		/// </summary>
		public int TotalImageSpace
		{
			get { return totalImageSpace; }
		}

		/// <summary>
		/// 最多图片数
		/// </summary>
		public int MaxImageCount
		{
			get { return 32; }
		}

		/// <summary>
		/// 每张图片占用的最小空间（分配单位）
		/// </summary>
		public int MinImageSize
		{
			get { return 2048; }
		}

		/// <summary>
		/// 单张图片的最大空间
		/// </summary>
		public int MaxImageSize
		{
			get { return totalImageSpace; }
		}

		/// <summary>
		/// 还可以存放的图片数
		/// </summary>
		public int CalcRemainedImageQty(int space, int count)
		{
			// Limited both by free slots under MaxImageCount and by whole 2048-byte units of
			// space. Space 10000 and count 30 give min(2, 4) = 2. Max clamps negative results,
			// such as a count above 32, to 0, and space -1 divides to 0.
			return Math.Max(0, Math.Min(MaxImageCount - count, space / MinImageSize));
		}

		/// <summary>
		/// 打印已存的图片，alignment 为对齐命令，可以为 null
		/// </summary>
		public void PrintImage(byte key1, byte key2, byte[] alignment)
		{
			// The alignment bytes, if any, come first, then the print command, the two key bytes
			// and two 01 bytes.
			Send(Concat(alignment ?? new byte[0], CommandHelperBase.IMAGE_PRINT, new byte[] { key1, key2, 0x01, 0x01 }));
		}

		/// <summary>
		/// 删除一张图片
		/// </summary>
		public void DeleteOneImage(byte key1, byte key2)
		{
			Send(Concat(commands.GetCommand(Command.IMAGE_DELETE_ONE), new byte[] { key1, key2 }));
		}

		/// <summary>
		/// 删除全部图片
		/// </summary>
		public void DeleteAllImage()
		{
			Send(commands.GetCommand(Command.IMAGE_DELETE_ALL));
		}

		/// <summary>
		/// 将图片转为点阵，每行 lineBytes 个字节，高位在左，深色点为 1
		/// </summary>
		public static void GetPix2(byte[] dstData, int height, int lineBytes, int width, Bitmap src)
		{
			for (int y = 0; y < height; y++)
			{
				for (int x = 0; x < width; x++)
				{
					Color c = src.GetPixel(x, y);
					// A pixel is dark when it is at least half opaque and its luminance, weighted
					// 0.299/0.587/0.114 and scaled by 1000, is below 128. Pure red gives 76245 <
					// 128000, so it is dark; transparent pixels stay 0. Bits are only ORed in, so
					// dstData must start zeroed.
					if (c.A >= 128 && c.R * 299 + c.G * 587 + c.B * 114 < 128000)
					{
						// Row y starts at y * lineBytes, and within it x = 10 lands in byte 1 with
						// mask 0x20.
						dstData[y * lineBytes + x / 8] |= (byte)(0x80 >> (x % 8));
					}
				}
			}
		}

		// 图片的行点阵
		private static byte[] RasterData(string fileName, bool isInvert, out int width, out int height)
		{
			using (Bitmap bmp = new Bitmap(fileName))
			{
				width = bmp.Width;
				height = bmp.Height;
				// Each row is padded to whole bytes, so width 10 uses 2 bytes. The padding bits
				// start as 0 but become 1 when isInvert flips every byte.
				byte[] data = new byte[(width + 7) / 8 * height];
				GetPix2(data, height, (width + 7) / 8, width, bmp);
				if (isInvert)
				{
					for (int i = 0; i < data.Length; i++)
					{
						data[i] ^= 0xFF;
					}
				}
				return data;
			}
		}

		/// <summary>
		/// G 模式下载图片(GS ( L)，键码自动分配
		/// </summary>
		/// <param name="fileNames">图片文件</param>
		/// <param name="isInvert">是否反色</param>
		/// <param name="printAfterDownload">下载后是否打印</param>
		/// <param name="alignment">打印时的对齐命令，可以为 null</param>
		/// <returns>是否成功；失败时发出 Error 通知</returns>
		public bool DownloadImagesGMode(string[] fileNames, bool isInvert, bool printAfterDownload, byte[] alignment)
		{
			long total = 0;
			long done = 0;
			try
			{
				if (!IsPortOpen)
				{
					OpenPort();
				}
				// Cleared at the start so a cancel left over from an earlier download does not
				// stop this one.
				cancelCommunication = false;
				List<string> used = new List<string>();
				foreach (byte[] image in GetImageList())
				{
					// Existing keys become two-character ASCII strings so new keys can avoid them.
					used.Add(Encoding.ASCII.GetString(image));
				}
				List<byte[]> defines = new List<byte[]>();
				List<string> keys = new List<string>();
				foreach (string fileName in fileNames)
				{
					int width, height;
					byte[] data = RasterData(fileName, isInvert, out width, out height);
					// Adding each new key to used before the next file keeps keys unique within
					// this batch.
					string key = NextImageKey(used);
					used.Add(key);
					keys.Add(key);
					// The length field counts the 11 bytes from m to c plus the raster. A 10x5
					// image has 10 data bytes and length 21, written low byte first as p1-p4.
					int length = data.Length + 11;
					// GS 8 L p1-p4 m fn a kc1 kc2 b xL xH yL yH c 数据
					defines.Add(Concat(commands.GetCommand(PrintCommand.DOWNLOAD_IMG_CMD),
						new byte[] { (byte)length, (byte)(length >> 8), (byte)(length >> 16), (byte)(length >> 24), 0x30, 0x43, 0x30,
							(byte)key[0], (byte)key[1], 0x01, (byte)width, (byte)(width >> 8), (byte)height, (byte)(height >> 8), 0x31 },
						data));
					// Progress totals count whole command buffers, headers included, matching what
					// SendPackets adds to done.
					total += defines[defines.Count - 1].Length;
				}
				Notice(new DownloadNoticeEventArgs(DownloadNoticeEventType.CountPackets, total, 0));
				for (int i = 0; i < defines.Count; i++)
				{
					// On cancel, SendPackets has already sent StopDownload, so this returns
					// without an Error notice.
					if (!SendPackets(defines[i], total, ref done))
					{
						return false;
					}
				}
				List<byte[]> stored = GetImageList();
				foreach (string key in keys)
				{
					// The stored list is read once after all sends, and a missing key is reported
					// as lack of space. Printing happens inside this loop, so images before a
					// missing key may already have printed when the exception is thrown.
					if (!stored.Exists(image => Encoding.ASCII.GetString(image) == key))
					{
						throw new Exception(ResourceMine.ImageErrror_NoEnoughSpace);
					}
					if (printAfterDownload)
					{
						PrintImage((byte)key[0], (byte)key[1], alignment);
					}
				}
				Notice(new DownloadNoticeEventArgs(DownloadNoticeEventType.DownloadCompleteSuccessful, total, done));
				return true;
			}
			catch (Exception ex)
			{
				// The second argument tells the handler whether any bytes were sent before the
				// failure.
				Notice(new DownloadNoticeEventArgs(ex.Message, done > 0, total, done));
				return false;
			}
		}

		// 第一个未用的键码，两个字符 0-9A-Z
		private static string NextImageKey(List<string> used)
		{
			// Tries the 36 x 36 pairs in order, skipping 00, so the first key on an empty printer
			// is 01. The exception fires only when all 1295 keys are used.
			const string chars = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ";
			foreach (char c1 in chars)
			{
				foreach (char c2 in chars)
				{
					string key = new string(new char[] { c1, c2 });
					if (key != "00" && !used.Contains(key))
					{
						return key;
					}
				}
			}
			throw new Exception(ResourceMine.ImageErrror_NoEnoughSpace);
		}

		/// <summary>
		/// F 模式下载图片(FS q)，替换打印机中全部 NV 位图
		/// </summary>
		/// <param name="fileNames">图片文件</param>
		/// <param name="isInvert">是否反色</param>
		/// <param name="printAfterDownload">下载后是否打印</param>
		/// <param name="alignment">打印时的对齐命令，可以为 null</param>
		/// <returns>是否成功；失败时发出 Error 通知</returns>
		public bool DownloadImagesFMode(string[] fileNames, bool isInvert, bool printAfterDownload, byte[] alignment)
		{
			long total = 0;
			long done = 0;
			try
			{
				if (!IsPortOpen)
				{
					OpenPort();
				}
				cancelCommunication = false;
				// The definition starts with the F-mode header and a one-byte image count. Each
				// image's size and column data follow in fileNames order.
				List<byte> define = new List<byte>(CommandHelperBase.IMAGE_DEFINE_F);
				define.Add((byte)fileNames.Length);
				foreach (string fileName in fileNames)
				{
					int width, height;
					byte[] rows = RasterData(fileName, isInvert, out width, out height);
					// x is the width in bytes and y the height in 8-dot units. A 20x10 image has x
					// = 3 and y = 2, so it adds 24 columns of 2 bytes, 48 data bytes after its
					// 4-byte size.
					int x = (width + 7) / 8;
					int y = (height + 7) / 8;
					define.AddRange(new byte[] { (byte)x, (byte)(x >> 8), (byte)y, (byte)(y >> 8) });
					// 按列排列，每列 y 个字节，高位在上
					for (int col = 0; col < x * 8; col++)
					{
						for (int row = 0; row < y * 8; row += 8)
						{
							byte columnByte = 0;
							for (int bit = 0; bit < 8; bit++)
							{
								// Dots outside the real width or height stay 0 even after
								// inversion, because both bounds are tested before the raster is
								// read.
								if (col < width && row + bit < height && (rows[(row + bit) * x + col / 8] & (0x80 >> (col % 8))) != 0)
								{
									columnByte |= (byte)(0x80 >> bit);
								}
							}
							define.Add(columnByte);
						}
					}
				}
				byte[] data = define.ToArray();
				total = data.Length;
				Notice(new DownloadNoticeEventArgs(DownloadNoticeEventType.CountPackets, total, 0));
				if (!SendPackets(data, total, ref done))
				{
					return false;
				}
				if (printAfterDownload)
				{
					// F-mode images are numbered from 1 in fileNames order, so n is the image's
					// position in this download.
					for (int n = 1; n <= fileNames.Length; n++)
					{
						Send(Concat(alignment ?? new byte[0], CommandHelperBase.IMAGE_PRINT_F, new byte[] { (byte)n, 0x00 }));
					}
				}
				Notice(new DownloadNoticeEventArgs(DownloadNoticeEventType.DownloadCompleteSuccessful, total, done));
				return true;
			}
			catch (Exception ex)
			{
				Notice(new DownloadNoticeEventArgs(ex.Message, done > 0, total, done));
				return false;
			}
		}

		#endregion

		#region 字库和文件下载

		/// <summary>
		/// 下载字库或文件。ESC：准备命令后分包发送，每包等待 06 应答；TSC：DOWNLOAD F 后用 ~!F 确认
		/// </summary>
		/// <param name="fileName">文件</param>
		/// <param name="isFont">字库为 true，其他文件为 false</param>
		/// <param name="isTSCCommand">是否使用 TSC 命令</param>
		/// <returns>是否成功；失败时发出 Error 通知</returns>
		public bool DownloadFonts(string fileName, bool isFont, bool isTSCCommand)
		{
			long total = 0;
			long done = 0;
			try
			{
				if (!IsPortOpen)
				{
					OpenPort();
				}
				cancelCommunication = false;
				// The whole file is read into memory. total is its size, so protocol headers are
				// not counted in progress.
				byte[] data = File.ReadAllBytes(fileName);
				total = data.Length;
				Notice(new DownloadNoticeEventArgs(DownloadNoticeEventType.CountPackets, total, 0));
				if (isTSCCommand)
				{
					string name = Path.GetFileName(fileName);
					// The TSC header is formatted with the file name and byte length and written
					// straight to the port, outside SendPackets.
					byte[] head = Encoding.ASCII.GetBytes(string.Format(CommandHelperBase.DOWNLOAD_FILE_TSC, name, data.Length));
					port.WriteData(head, 0, head.Length);
					if (!SendPackets(data, total, ref done))
					{
						return false;
					}
					// Success is confirmed by listing files, reading until 1A, and looking for a
					// line exactly equal to the name; no match throws DownloadFontCodeError.
					string files = Encoding.ASCII.GetString(QueryUntil(CommandHelperBase.LIST_FILES_TSC, 0x1A));
					if (Array.IndexOf(files.Split('\r', '\n'), name) < 0)
					{
						throw new Exception(ResourceMine.DownloadFontCodeError);
					}
				}
				else
				{
					byte[] prepare = Concat(commands.GetCommand(Command.FONT_PREPARE_DOWNLOAD),
						new byte[] { (byte)(isFont ? 0 : 1), (byte)total, (byte)(total >> 8), (byte)(total >> 16), (byte)(total >> 24) });
					// WaitAcknowledge runs through Query, which finds the port already open and
					// leaves it open.
					WaitAcknowledge(prepare);
					for (int offset = 0; offset < data.Length; offset += PacketSize)
					{
						if (cancelCommunication)
						{
							Notice(new DownloadNoticeEventArgs(DownloadNoticeEventType.StopDownload, total, done));
							return false;
						}
						// The last packet may be shorter, so 2500 bytes go as 1024, 1024 and 452.
						int n = Math.Min(PacketSize, data.Length - offset);
						byte sum = 0;
						for (int i = offset; i < offset + n; i++)
						{
							// Byte addition wraps modulo 256 in the default unchecked context, so
							// FF + 02 gives 01 and the checksum is the low byte of the sum.
							sum += data[i];
						}
						byte[] packet = new byte[n];
						Array.Copy(data, offset, packet, 0, n);
						// 包头 长度(2 字节) 数据 校验和
						WaitAcknowledge(Concat(commands.GetCommand(PrintCommand.DOWNLOAD_FONTS_CMD), new byte[] { (byte)n, (byte)(n >> 8) }, packet, new byte[] { sum }));
						// done advances only after the printer has acknowledged the packet.
						done += n;
						Notice(new DownloadNoticeEventArgs(DownloadNoticeEventType.CompleteOnePacket, total, done));
					}
				}
				Notice(new DownloadNoticeEventArgs(DownloadNoticeEventType.DownloadCompleteSuccessful, total, done));
				return true;
			}
			catch (Exception ex)
			{
				Notice(new DownloadNoticeEventArgs(ex.Message, done > 0, total, done));
				return false;
			}
		}

		// 发送一包并等待 06 应答；无应答或其他应答时抛出异常
		private void WaitAcknowledge(byte[] packet)
		{
			// Query drains stale input first, then waits one read timeout for a single byte.
			byte[] reply = Query(packet, 1);
			if (reply.Length == 0)
			{
				throw new Exception(ResourceMine.DownloadFontConnectError);
			}
			// The expected acknowledgement is the first byte of DOWNLOAD_FONTS_RESPONSE.
			if (reply[0] != commands.GetCommand(PrintCommand.DOWNLOAD_FONTS_RESPONSE)[0])
			{
				throw new Exception(ResourceMine.DownloadFontCodeError);
			}
		}

		#endregion

		#region 下载通知

		/// <summary>
		/// 取消正在进行的下载
		/// </summary>
		public bool CancelCommunication
		{
			get { return cancelCommunication; }
			// Setting true stops SendPackets or the ESC font loop before their next packet; a
			// packet already being written finishes first.
			set { cancelCommunication = value; }
		}

		/// <summary>
		/// 设置下载通知，通知在 control 的线程上执行
		/// </summary>
		public void SetDownloadEvent(Control control, DownloadNoticeEvent notice)
		{
			noticeControl = control;
			// A null control means Notice calls the handler directly on the download thread.
			downloadNotice = notice;
		}

		private void Notice(DownloadNoticeEventArgs e)
		{
			if (downloadNotice == null)
			{
				return;
			}
			// Invoke is synchronous, so the download thread waits until the handler finishes on
			// the control's thread.
			if (noticeControl != null && noticeControl.InvokeRequired)
			{
				noticeControl.Invoke(downloadNotice, e);
			}
			else
			{
				downloadNotice(e);
			}
		}

		// 分包发送，每包后通知进度；取消时通知 StopDownload 并返回 false
		private bool SendPackets(byte[] data, long total, ref long done)
		{
			// done is passed by ref so progress accumulates across calls, as DownloadImagesGMode
			// relies on for each image. Cancellation is checked only between packets.
			for (int offset = 0; offset < data.Length; offset += PacketSize)
			{
				if (cancelCommunication)
				{
					Notice(new DownloadNoticeEventArgs(DownloadNoticeEventType.StopDownload, total, done));
					return false;
				}
				int n = Math.Min(PacketSize, data.Length - offset);
				port.WriteData(data, offset, n);
				done += n;
				Notice(new DownloadNoticeEventArgs(DownloadNoticeEventType.CompleteOnePacket, total, done));
			}
			return true;
		}

		#endregion
	}
}
