/*
 * Chooses which printer model names the program offers, and defines the printer type that is built
 * from one of those names. The static field company selects a branch of the switch in
 * SupportPrinterList. Most values return one fixed static array. DEBUG concatenates nineteen of
 * them into a new array on every read, and any value without a case gets the BRITETO list.
 * PrinterUtility reads this property to fill a combo box and builds printers through the
 * Standard(string) constructor, so company must be set before the list is read for the selection
 * to take effect.
 */
using BRITETO.ProvideBase;

namespace BRITETO.Printer
{
	/// <summary>
	/// 标准打印机类
	/// </summary>
	public class Standard : BasePrinter
	{

		/// <summary>
		/// 支持的打印机型号列表
		/// </summary>
		internal static string[] SupportPrinterList
		{
			// Nothing is cached, so each read evaluates company again, and changing that field at
			// run time changes what the next call to PrinterUtility.GetSupportPrinterList returns.
			// Outside DEBUG, the returned array is the static field itself, so a caller that
			// writes into an element changes that list for every later read.
			get
			{
				// Every OemCompany value except BRITETO has its own case, and BRITETO and any
				// future value fall through to the default list.
				switch (company)
				{
					// Company names and list names do not always match: WELTANEX returns the DT
					// list.
					case OemCompany.WELTANEX:
						return DTSupportPrinterList;
					case OemCompany.Alritec:
						return AlritecSupportPrinterList;
					case OemCompany.MKT:
						return MKTSupportPrinterList;
					case OemCompany.Lorvitec:
						return LorvitecSupportPrinterList;
					case OemCompany.Meltatec:
						return MeltatecSupportPrinterList;
					// STAR maps to the Star list, which is also the last block copied in the DEBUG
					// merge below.
					case OemCompany.STAR:
						return StarSupportPrinterList;
					case OemCompany.Mercury:
						return MercurySupportPrinterList;
					case OemCompany.Valrilin:
						return ValrilinSupportPrinterList;
					case OemCompany.KM:
						return KMSupportPrinterList;
					case OemCompany.LW:
						return LWSupportPrinterList;
					case OemCompany.QR:
						return QRSupportPrinterList;
					// LWQR returns its own array that holds the LW and QR models together; it does
					// not join those two arrays. A model added to LWSupportPrinterList or
					// QRSupportPrinterList must also be added to LWQRSupportPrinterList to appear
					// for LWQR.
					case OemCompany.LWQR:
						return LWQRSupportPrinterList;
					case OemCompany.CST:
						return CSTSupportPrinterList;
					// CST106 offers only TP-44, which is also the last entry of the CST list.
					case OemCompany.CST106:
						return CST106SupportPrinterList;
					case OemCompany.DALNERIX_LPQ:
						return DALNERIX_LPQSupportPrinterList;
					// MKT_HLP returns the HLP106 models along with LPG4, YT102 and JT888, which
					// are also in the default list, and G42 and G42D, which are not.
					case OemCompany.MKT_HLP:
						return MKTHLPSupportPrinterList;
					case OemCompany.SP:
						return SPSupportPrinterList;
					case OemCompany.HKA:
						return HKASupportPrinterList;
					case OemCompany.PPOS:
						return PPOSSupportPrinterList;
					// Pelderix and POSLAB each yield the single model TP805, but from two separate
					// arrays, so editing one does not change the other.
					case OemCompany.Pelderix:
						return PelderixSupportPrinterList;
					case OemCompany.HS:
						return HSSupportPrinterList;
					// TY has no array named after it; it receives the one-entry Multipurpose list.
					case OemCompany.TY:
						return MultipurposeSupportPrinterList;
					case OemCompany.POSLAB:
						return POSLABSupportPrinterList;
					// TP80X_TOOL returns 29 names, the longest fixed list after the default one,
					// which has 52.
					case OemCompany.TP80X_TOOL:
						return TP80X_TOOLSupportPrinterList;
					// UT maps to the UtmostTest list.
					case OemCompany.UT:
						return UtmostTestSupportPrinterList;
					case OemCompany.Bradato:
						return BradatoSupportPrinterList;
					case OemCompany.COASTLINE:
						return COASTLINESupportPrinterList;
					case OemCompany.NORSARIO:
						return NORSARIOSupportPrinterList;
					case OemCompany.MELRAFEN:
						return MELRAFENSupportPrinterList;
					case OemCompany.DORSATO:
						return DORSATOSupportPrinterList;
					case OemCompany.ZALREVO:
						return ZALREVOSupportPrinterList;
					case OemCompany.Deli:
						return DeliSupportPrinterList;
					case OemCompany.GarlaLin:
						return GarlaLinSupportPrinterList;
					case OemCompany.DRASARIA:
						return DRASARIASupportPrinterList;
					case OemCompany.Dranovan:
						return DranovanSupportPrinterList;
					case OemCompany.PRTPRT:
						return PRTPRTSupportPrinterList;
					case OemCompany.Bribetro:
						return BribetroSupportPrinterList;
					case OemCompany.BEST:
						return BESTSupportPrinterList;
					case OemCompany.LORVITEC_106:
						return LORVITEC_106SupportPrinterList;
					// PRINTER returns two names that are already in the default list, so switching
					// from BRITETO to PRINTER narrows the same models and adds none.
					case OemCompany.PRINTER:
						return PRINTERSupportPrinterList;
					// DEBUG merges nineteen lists into one array rebuilt on every read; Alritec,
					// MKT, Mercury, LW, QR, CST, SP, POSLAB and several others are left out.
					case OemCompany.DEBUG:
						// With the current arrays the total is 3 reference + 52 BRITETO + 2 DT + 2
						// Valrilin + 2 Lorvitec + 2 HKA + 6 KM + 8 Meltatec + 2 PPOS + 3 Deli + 1
						// LORVITEC_106 + 1 ZALREVO + 9 GarlaLin + 2 DRASARIA + 1 Dranovan + 3
						// Bradato + 1 MELRAFEN + 2 Bribetro + 3 Star = 105. The summed arrays and
						// the copy loops below must name the same set. A list added to only one
						// side either leaves null slots or throws IndexOutOfRangeException.
						int count = ReferencePrinterList.Length + BRITETOSupportPrinterList.Length + DTSupportPrinterList.Length
									+ ValrilinSupportPrinterList.Length + LorvitecSupportPrinterList.Length + HKASupportPrinterList.Length
									+ KMSupportPrinterList.Length + MeltatecSupportPrinterList.Length + PPOSSupportPrinterList.Length
									+ DeliSupportPrinterList.Length + LORVITEC_106SupportPrinterList.Length
									+ ZALREVOSupportPrinterList.Length + GarlaLinSupportPrinterList.Length  + DRASARIASupportPrinterList.Length
									+ DranovanSupportPrinterList.Length + BradatoSupportPrinterList.Length + MELRAFENSupportPrinterList.Length
									+ BribetroSupportPrinterList.Length + StarSupportPrinterList.Length;
						// A fresh array is assigned on each DEBUG read. An array handed out by an
						// earlier read keeps its contents, and the static field holds only the
						// latest one.
						DemoSupportPrinterList = new string[count];
						// index is the next free slot. After the BRITETO loop it is 52, after DT
						// it is 54, and after Valrilin it is 56, so the reference models fill
						// slots 56 to 58.
						int index = 0;
						// Copy order sets the display order: BRITETO models first, then DT and
						// Valrilin, with the reference models fourth rather than first although
						// their Length is summed first.
						for (int i = 0; i < BRITETOSupportPrinterList.Length; i++)
						{
							DemoSupportPrinterList[index++] = BRITETOSupportPrinterList[i];
						}
						for (int i = 0; i < DTSupportPrinterList.Length; i++)
						{
							DemoSupportPrinterList[index++] = DTSupportPrinterList[i];
						}
						for (int i = 0; i < ValrilinSupportPrinterList.Length; i++)
						{
							DemoSupportPrinterList[index++] = ValrilinSupportPrinterList[i];
						}
						for (int i = 0; i < ReferencePrinterList.Length; i++)
						{
							DemoSupportPrinterList[index++] = ReferencePrinterList[i];
						}
						for (int i = 0; i < LorvitecSupportPrinterList.Length; i++)
						{
							DemoSupportPrinterList[index++] = LorvitecSupportPrinterList[i];
						}
						for (int i = 0; i < HKASupportPrinterList.Length; i++)
						{
							DemoSupportPrinterList[index++] = HKASupportPrinterList[i];
						}
						for (int i = 0; i < KMSupportPrinterList.Length; i++)
						{
							DemoSupportPrinterList[index++] = KMSupportPrinterList[i];
						}
						for (int i = 0; i < MeltatecSupportPrinterList.Length; i++)
						{
							DemoSupportPrinterList[index++] = MeltatecSupportPrinterList[i];
						}
						for (int i = 0; i < PPOSSupportPrinterList.Length; i++)
						{
							DemoSupportPrinterList[index++] = PPOSSupportPrinterList[i];
						}
						for (int i = 0; i < DeliSupportPrinterList.Length; i++)
						{
							DemoSupportPrinterList[index++] = DeliSupportPrinterList[i];
						}
                        for (int i = 0; i < LORVITEC_106SupportPrinterList.Length; i++)
                        {
                            DemoSupportPrinterList[index++] = LORVITEC_106SupportPrinterList[i];
                        }
                        for (int i = 0; i < ZALREVOSupportPrinterList.Length; i++)
						{
							DemoSupportPrinterList[index++] = ZALREVOSupportPrinterList[i];
						}
                        for (int i = 0; i < GarlaLinSupportPrinterList.Length; i++)
						{
							DemoSupportPrinterList[index++] = GarlaLinSupportPrinterList[i];
						}
						for (int i = 0; i < DRASARIASupportPrinterList.Length; i++)
						{
							DemoSupportPrinterList[index++] = DRASARIASupportPrinterList[i];
						}
						for (int i = 0; i < DranovanSupportPrinterList.Length; i++)
						{
							DemoSupportPrinterList[index++] = DranovanSupportPrinterList[i];
						}
						for (int i = 0; i < BradatoSupportPrinterList.Length; i++)
						{
							DemoSupportPrinterList[index++] = BradatoSupportPrinterList[i];
						}
						for (int i = 0; i < MELRAFENSupportPrinterList.Length; i++)
						{
							DemoSupportPrinterList[index++] = MELRAFENSupportPrinterList[i];
						}
						for (int i = 0; i < BribetroSupportPrinterList.Length; i++)
						{
							DemoSupportPrinterList[index++] = BribetroSupportPrinterList[i];
						}
						for (int i = 0; i < StarSupportPrinterList.Length; i++)
						{
							// After this last loop, index equals count (105 with the current
							// arrays). That holds only if every summed list was copied exactly
							// once.
							DemoSupportPrinterList[index++] = StarSupportPrinterList[i];
						}

						// Models shared between lists, such as HLP106E in both BRITETO and
						// Bribetro, appear more than once in this result.
						return DemoSupportPrinterList;
					default:
						// Covers BRITETO, which has no case of its own; it is also the initial
						// value of company.
						return BRITETOSupportPrinterList;
				}
			}
		}


		/// <summary>
		/// OEM代工信息
		/// </summary>
		public static OemCompany company = OemCompany.BRITETO;

		/// <summary>
		/// 默认支持的打印机型
		/// </summary>
		internal static readonly string[] BRITETOSupportPrinterList = {"TP801", "TP805","TP805L", "TP806", "POS58A",
         "PPTII-A(ETH)", "PPTII-A(LPT)","PPTII-A(COM)", "PPD3",
         "LPQ58", "HY58", "Q21", "LPQ80", "HY80", "Q31", "LPQ118", "HY118", "Q41", "YT102", "LPG4",
         "HT100","HY880","JT888","MLP2", "MPD2", "MPT-II","MPT-III","MPS3", "MPT-II(BT4.0)","MPTEII", "MPTII-LV","HT3000","HY980",
         "HLP106A","HLP106B","HLP106D","HLP106E","HLP106S","HLP106S-UE","HLP106S-PBU","AR5C","MPT8",
         "M81",
         "PT562",
         "PT723C",
         "MPT58-LV",
         "R42","HD2000","HY3000","HM-A300","HM-T300","HM-E200"
		};

		/// <summary>
		/// LPQ Printer
		/// </summary>
		internal static readonly string[] DALNERIX_LPQSupportPrinterList = {
		 "LPQ80","LPQ58","LPQ118"
		 };

		/// <summary>
		/// 支持的打印机型
		/// </summary>
		internal static readonly string[] DTSupportPrinterList = { "DT-230", "DT-210" };

		/// <summary>
		/// 支持的打印机型
		/// </summary>
		internal static readonly string[] AlritecSupportPrinterList = {"WT-810","WT-820"};

		/// <summary>
		/// 支持的打印机型
		/// </summary>
		internal static readonly string[] MKTSupportPrinterList = {"POS80A","POS80B","POS80C","POS58A", 

                                                            "L-2","L-3","M-1","M-2","M-3","M-5","M-6","M-8"};

		/// <summary>
		/// 支持的打印机型
		/// </summary>
		internal static readonly string[] LorvitecSupportPrinterList = { "LORVITEC i9", "LORVITEC i7" };

        /// <summary>
        /// 支持的打印机型
        /// </summary>
        internal static readonly string[] LORVITEC_106SupportPrinterList = { "LORVITEC L42 PRO"};


        /// <summary>
        /// 支持的打印机型
        /// </summary>
        internal static readonly string[] MeltatecSupportPrinterList = { 
            "SMP-R381", "SMP-R385", "SMP-R386", "SMP-M240", "SMP-M240L", "SMP-M250", "SMP-L258", "SMP-L380"};

		/// <summary>
		/// 支持的打印机型
		/// </summary>
		internal static readonly string[] StarSupportPrinterList = { 
			"SM-L200", "SM-L300", "SM-L204" };



		/// <summary>
		/// 支持的打印机型
		/// </summary>
		internal static readonly string[] MercurySupportPrinterList = { "MPRINT G80", "MPRINT G58" };

		/// <summary>
		/// 支持的打印机型
		/// </summary>
		internal static readonly string[] ValrilinSupportPrinterList = { "MAX 58" , "MAX80X"};

		/// <summary>
		/// 支持的打印机型
		/// </summary>
		internal static readonly string[] KMSupportPrinterList = { "KM-100", "KM-100S","KM-118","KM-118S", "KM-200","KM-300BU"};

		/// <summary>
		/// 支持的打印机型
		/// </summary>
		internal static readonly string[] LWSupportPrinterList = { "LW-888"};
		/// <summary>
		/// 支持的打印机型
		/// </summary>
		internal static readonly string[] QRSupportPrinterList = { "QR-580" };

        /// <summary>
        /// 支持的打印机型
        /// </summary>
        internal static readonly string[] LWQRSupportPrinterList = { "LW-888", "QR-580" };
		/// <summary>
		/// 支持的打印机型
		/// </summary>
		internal static readonly string[] CSTSupportPrinterList = { "DP-24" , "DP-34", "TP-44"};

		/// <summary>
		/// 支持的打印机型
		/// </summary>
		internal static readonly string[] CST106SupportPrinterList = { "TP-44"};

		/// <summary>
		/// HLP支持的打印机型
		/// </summary>
		internal static readonly string[] MKTHLPSupportPrinterList = { "HLP106A", "HLP106B", "HLP106D", "HLP106E", 
                                                                 "HLP106S", "LPG4", "YT102", "JT888", "G42", "G42D"};

		/// <summary>
		/// 支持的打印机型
		/// </summary>
		internal static readonly string[] SPSupportPrinterList = { "SP2430" };

		/// <summary>
		/// 支持的打印机型
		/// </summary>
		internal static readonly string[] HKASupportPrinterList = { "HKA57","HKA80"};

		/// <summary>
		/// 支持的打印机型
		/// </summary>
		internal static readonly string[] PPOSSupportPrinterList = { "STEP-5", "STEP-5e"};

		/// <summary>
		/// 多用途支持的打印机型
		/// </summary>
		internal static readonly string[] MultipurposeSupportPrinterList = { "Multipurpose Printer" };

		/// <summary>
		/// POSLAB和TP80X_TOOL，两者的区别仅热敏打印宽度<br>
		/// 目前POSLAB支持的打印机类型：TP805<br>
		/// TP80X_TOOL支持的打印机类型 ： 已知支持：			POS58A、POS80A、POS80B、POS80C、TP801、TP805 、TP806、WT-810、WT-820、DT-210、DT-230、SP-R381、SP-R385、SP-R386
		/// 未经过验证是否支持的：	HKA80、HTP80A、HTP80B、MAX80I、MAX80II、MAX80III、P80-A、POS-801 、POS-805、PR7100 、PR7110、SGPR-300、SM-R480、TM-80、TM-90
		/// </summary>
		internal static readonly string[] POSLABSupportPrinterList = { "TP805" };

		/// <summary>
		/// 支持的打印机型
		/// </summary>
		internal static readonly string[] PelderixSupportPrinterList = { "TP805" };

		/// <summary>
		/// 支持的打印机型
		/// </summary>
		internal static readonly string[] HSSupportPrinterList = { "TP806" };


		/// <summary>
		/// TP80X_TOOL，两者的区别仅热敏打印宽度<br>
		/// 目前POSLAB支持的打印机类型：TP805<br>
		/// TP80X_TOOL支持的打印机类型 ： 已知支持：			POS58A、POS80A、POS80B、POS80C、TP801、TP805 、TP806、WT-810、WT-820、DT-210、DT-230、SP-R381、SP-R385、SP-R386
		/// 未经过验证是否支持的：	HKA80、HTP80A、HTP80B、MAX80I、MAX80II、MAX80III、P80-A、POS-801 、POS-805、PR7100 、PR7110、SGPR-300、SM-R480、TM-80、TM-90
		/// </summary>
		internal static readonly string[] TP80X_TOOLSupportPrinterList = { "TP801", "TP805", "TP806", "HTP80A","HTP80B", "POS80A",
                                        "POS80B", "POS80C","POS58A", "DT-210", "DT-230","WT-810", "WT-820",  "SMP-R381", "SMP-R385",
                                        "SMP-R386","MAX80I", "MAX80II", "MAX80III","TM-80", "TM-90", "POS-801", "POS-805","SGPR-300","PR-7100",
										"PR-7110","P80-A","MPRINT G80","HKA80"};

		/// <summary>
		/// Both entries also appear in the default BRITETO list.
		/// </summary>
		internal static readonly string[] PRINTERSupportPrinterList = { "HLP106S-UE", "HLP106S-PBU"};
		/// <summary>
		///  作为业界参考对象
		/// </summary>
		static readonly string[] ReferencePrinterList = { "TM-T88IV", "TM-T88V", "EasyCoder PX4i"};


		/// <summary>
		///  支持的打印机型
		/// </summary>
		internal static readonly string[] BradatoSupportPrinterList = { "ELP-168ES", "ELP-108ES", "ELP-188SS" };


		/// <summary>
		/// 支持的打印机型
		/// </summary>
		internal static readonly string[] COASTLINESupportPrinterList = { "HTP-108K" };

		/// <summary>
		/// 支持的打印机型
		/// </summary>
		internal static readonly string[] NORSARIOSupportPrinterList = { "NORSARIO" };

		/// <summary>
		/// 支持的打印机型
		/// </summary>
		internal static readonly string[] MELRAFENSupportPrinterList = { "AK760" };

        /// <summary>
        /// 支持的打印机型
        /// </summary>
        internal static readonly string[] DORSATOSupportPrinterList = { "JZ-PT250", "JZ-PT350" };

		/// <summary>
		/// 支持的打印机型
		/// </summary>
		internal static readonly string[] ZALREVOSupportPrinterList = { "Q56C" };

		/// <summary>
		/// 支持的打印机型
		/// </summary>
		internal static readonly string[] BESTSupportPrinterList = { "BEST G42D" };

		/// <summary>
		/// 支持的打印机型
		/// </summary>
		internal static readonly string[] DeliSupportPrinterList = { "DL-888D", "DL-888T" , "DL-820T" };

		/// <summary>
		/// 支持的打印机型
		/// </summary>
		internal static readonly string[] GarlaLinSupportPrinterList = { "DK888","DK888Pro", "DK800","DK800Pro", "SK888","SK888Plus", "SK800", "S2","京麦S2" };

		/// <summary>
		/// 支持的打印机型
		/// </summary>
		internal static readonly string[] DRASARIASupportPrinterList = { "12080", "12086" };

		/// <summary>
		/// 支持的打印机型
		/// </summary>
		internal static readonly string[] DranovanSupportPrinterList = { "CAPD347-F" };

		/// <summary>
		/// Only KD-100 is unique to this array; HLP106E is also in the BRITETO and MKTHLP lists.
		/// </summary>
		internal static readonly string[] BribetroSupportPrinterList = { "KD-100","HLP106E" };

		/// <summary>
		/// All three names are also in the default list and in TP80X_TOOL's list, and this array is
		/// not part of the DEBUG merge.
		/// </summary>
		internal static readonly string[] UtmostTestSupportPrinterList = { "TP801", "TP805", "TP806" };

		/// <summary>
		/// 针打
		/// </summary>
		internal static readonly string[] PRTPRTSupportPrinterList = { "KT312" };



		/// <summary>
		/// 测试打印机对象名称，写代码时以防万一
		/// </summary>
		static string[] DemoSupportPrinterList = null;



		/// <summary>
		/// Passes an empty string as the model name; PrinterUtility builds printers only through
		/// the other constructor.
		/// </summary>
		public Standard() : base("") { }

		/// <summary>
		/// Forwards the model name unchanged. Nothing here checks that the name is in
		/// SupportPrinterList, so any string is accepted, including a model listed only for another
		/// company.
		/// </summary>
		public Standard(string strModelName) : base(strModelName){}
	}
}
