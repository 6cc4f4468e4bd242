namespace BRITETO.Printer
{
	/// <summary>
	/// OEM代工信息
	/// </summary>
	public enum OemCompany
	{

		/// <summary>
		/// 测试打印机返回标志，写代码时以防万一
		/// </summary>
		DEBUG,
		/// <summary>
		/// BRITETO is the default company in Standard and has no case of its own, so it is served
		/// by the default branch.
		/// </summary>
		BRITETO,
		WELTANEX,
		Alritec,
		MKT,
		Lorvitec,
		Meltatec,
		STAR,
		Mercury,
		Valrilin,
		KM,
		LW,
		QR,
		LWQR,
		CST,
		CST106,
		/// <summary>
		/// LPQ Printer
		/// </summary>
		DALNERIX_LPQ,
		/// <summary>
		/// HLP Printer
		/// </summary>
		MKT_HLP,
		SP,
		HKA,
		PPOS,
		/// <summary>
		/// 出厂测试用
		/// </summary>
		TY,
		Pelderix,
		HS,
		/// <summary>
		/// POSLAB测试用
		/// </summary>
		POSLAB,
		/// <summary>
		/// 新版真正应用工具
		/// </summary>
		TP80X_TOOL,
		/// <summary>
		/// 极致测试
		/// </summary>
		UT,
		Bradato,
		/// <summary>
		/// 用于向印度出货
		/// </summary>
		COASTLINE,
		NORSARIO,
		MELRAFEN,
		/// <summary>
		/// 用于向印度出货
		/// </summary>
		DORSATO,
		ZALREVO,
		Deli,
		GarlaLin,
		DRASARIA,
		Dranovan,
		PRTPRT,
        BEST,
		Bribetro,
		LORVITEC_106,
		/// <summary>
		/// 支持的打印机型
		/// </summary>
		PRINTER

	}
}
