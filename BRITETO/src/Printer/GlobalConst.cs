/*
 * Holds shared groups of printer models as public static strings. Each field is one
 * comma-separated list of model names, and every name, the last one included, is followed by a
 * comma. The class has no methods. Some fields are built by joining other fields with +, which
 * needs no extra separator because each piece already ends in a comma. Static fields initialize in
 * textual order, so a field that another field reads must be declared above it. The fields are not
 * readonly, so code elsewhere can reassign them at runtime, but a field built from another keeps
 * the string it was given when the class was initialized.
 */
using System.Data.OleDb;
using System.Windows.Forms;
using System.IO.Ports;


namespace BRITETO.Printer
{
    /// <summary>
    /// Names are kept exactly as written, including spaces, brackets and non-ASCII characters, as
    /// in "MAX 58", "PPTII-A(ETH)" and "京麦S2". Adding a model to a group means appending its exact
    /// name followed by a comma, so the pattern that every later join depends on still holds.
    /// </summary>
    public class GlobalConst
    {
        #region 常量
        /// <summary>
        /// The constructor has an empty body. Every field is static, so an instance made with it
        /// has no state of its own, and each list is read through the class name.
        /// </summary>
        public GlobalConst()
        {
        }
        /// <summary>
        /// This is the longest list, but it does not contain every model named in this class. For
        /// example, TP805_Serial names MAX80I and IsbtnEthernetSetting names TM-58L, and neither
        /// appears here, so being in another list does not mean being in this one.
        /// </summary>
        public static string AllPrinter = "CAPD347-F,TP801,TP805,TP805L,TP806,PPD3,ELGIN i9,ELGIN i7,JZ-PT250,JZ-PT350,DP-24,DP-34,AK760,DP-24,LPQ58,Q21,HY58,LPQ80,Q31,HY80,LPQ118,Q41,HY118,JT888,KD-100,G42,DK888,DK888Pro,DK800,DK800Pro,SK888,SK888Plus,SK800,S2,京麦S2,BEST G42D,G42D,DL-820T,DL-888D,DL-888T,YT102,YT102,12080,12086,LPG4,HT100,HY880,Q56C,KM-118,KM-118S,ELP-168ES,PPTII-A(ETH),PPTII-A(LPT),PPTII-A(COM),PPTII-A,PICCO,MAX 58,MPRINT G58,HKA57,SMP-R381,SMP-R385,SMP-R386,SMP-M240,SMP-M250,SMP-L258,SMP-L380,SM-L200,SM-L300,SM-L204,MPRINT G80,MAX80X,DT-210,DT-230,WT-810,WT-820,MLP2,MPD2,MPT-II,MPT-II(BT4.0),MPTEII,HM-E200,SMP-M240L,MPTII-LV,ELP-108ES,HT300,HY980,HLP106A,HLP106B,HLP106D,TP-44,HLP106E,HLP106S,HLP106S-UE,HLP106S-PBU,LW-888,QR-580,KM-100,HTP-108K,AR5C,M81,MPT8,POS80A,POS80B,POS80C,POS58A,L-2,L-3,M-1,M-2,M-5,M-6,M-8,MLP58A,LP58B,MPT58-LV,HKA80,STEP-5,STEP-5e,KM-200,ELP-188SS,R42,HD2000,HY3000,MPT-III,MPS3,M-3,KT312,HM-A300,HM-T300,KM-300BU,";

        /// <summary>
        /// A model can appear in any number of these lists at once, because no list excludes the
        /// names in another. For example, MPT-II is in this list and also in several of the lists
        /// that follow.
        /// </summary>
        public static string Use58mm = "DP-24,DP-34,AK760,DP-24,LPQ58,Q21,HY58,PPTII-A(ETH),PPTII-A(LPT),PPTII-A(COM),PPTII-A,PICCO,MAX 58,MPRINT G58,HKA57,SMP-M240,SMP-M250,SMP-L258,SMP-L380,SM-L200,SM-L300,SM-L204,MLP2,MPD2,MPT-II,MPT-II(BT4.0),MPTEII,HM-E200,SMP-M240L,MPTII-LV,POS58A,L-2,M-1,M-5,M-6,MLP58A,LP58B,MPT58-LV,";
        /// <summary>
        /// This field and the next four are separate literals holding largely the same models in
        /// nearly the same order. Adding a model to one of them does not add it to the others, so
        /// each must be edited by itself.
        /// </summary>
        public static string PPTII_ADownloadWebPageDelay = "PPTII-A(ETH),PPTII-A(LPT),PPTII-A(COM),PPTII-A,PICCO,MAX 58,MPRINT G58,HKA57,SMP-M240,SMP-M250,SMP-L258,SMP-L380,SM-L200,SM-L300,SM-L204,MPTEII,HM-E200,SMP-M240L,MPTII-LV,POS58A,L-2,AK760,DP-24,LPQ58,Q21,HY58,L-3,LPQ80,Q31,HY80,LPQ118,Q41,HY118,JT888,KD-100,G42,DK888,DK888Pro,DK800,DK800Pro,SK888,SK888Plus,SK800,S2,京麦S2,BEST G42D,G42D,DL-820T,DL-888D,DL-888T,YT102,YT102,12080,12086,LPG4,HT100,HY880,Q56C,KM-118,KM-118S,ELP-168ES,ELP-108ES,HT300,HY980,HLP106A,HLP106B,HLP106D,TP-44,HLP106E,HLP106S,HLP106S-UE,HLP106S-PBU,LW-888,QR-580,KM-100,KM-100S,HTP-108K,PT562,AR5C,M81,MPT8,M-8,MLP2,LP58B,MLP58A,MPT58,MPT58-LV,MPT-II,MPT-II(BT4.0),MPT-III,M-1,M-2,KM-200,ELP-188SS,R42,HD2000,HY3000,MPS3,M-3,M-6,HM-A300,KM-300BU,HM-T300,";
        public static string PPTII_ADownloadFontsDelay = "PPTII-A(ETH),PPTII-A(LPT),PPTII-A(COM),PPTII-A,PICCO,MAX 58,MPRINT G58,HKA57,SMP-M240,SMP-M250,SMP-L258,SMP-L380,SM-L200,SM-L300,SM-L204,MPTEII,HM-E200,SMP-M240L,MPTII-LV,POS58A,L-2,AK760,DP-24,LPQ58,Q21,HY58,L-3,LPQ80,Q31,HY80,LPQ118,Q41,HY118,JT888,KD-100,G42,DK888,DK888Pro,DK800,DK800Pro,SK888,SK888Plus,SK800,S2,京麦S2,BEST G42D,G42D,DL-820T,DL-888D,DL-888T,YT102,12080,12086,LPG4,HT100,HY880,Q56C,KM-118,KM-118S,ELP-168ES,ELP-108ES,HT300,HY980,HLP106A,HLP106B,HLP106D,TP-44,HLP106E,HLP106S,HLP106S-UE,HLP106S-PBU,LW-888,QR-580,KM-100,KM-100S,HTP-108K,PT562,AR5C,M81,MPT8,M-8,MLP2,LP58B,MLP58A,MPT58,MPT58-LV,MPT-II,MPT-II(BT4.0),SMP-M240L,MPTII-LV,MPT-III,M-1,M-2,KM-200,ELP-188SS,R42,HD2000,HY3000,MPS3,M-3,M-6,HM-A300,KM-300BU,HM-T300,";
        public static string DFUPacketSize512 = "PPTII-A(ETH),PPTII-A(LPT),PPTII-A(COM),PPTII-A,PICCO,MAX 58,MPRINT G58,HKA57,SMP-M240,SMP-M250,SMP-L258,SMP-L380,SM-L200,SM-L300,SM-L204,MPTEII,HM-E200,SMP-M240L,SMP-M240L,MPTII-LV,POS58A,L-2,AK760,DP-24,LPQ58,Q21,HY58,L-3,LPQ80,Q31,HY80,LPQ118,Q41,HY118,JT888,KD-100,G42,DK888,DK888Pro,DK800,DK800Pro,SK888,SK888Plus,SK800,S2,京麦S2,BEST G42D,G42D,DL-820T,DL-888D,DL-888T,YT102,12080,12086,LPG4,HT100,HY880,Q56C,KM-118,KM-118S,ELP-168ES,ELP-108ES,HT300,HY980,HLP106A,HLP106B,HLP106D,TP-44,HLP106E,HLP106S,HLP106S-UE,HLP106S-PBU,LW-888,QR-580,KM-100,KM-100S,HTP-108K,PT562,AR5C,M81,MPT8,M-8,MLP2,LP58B,MLP58A,MPT58,MPT58-LV,MPT-II,MPT-II(BT4.0),SMP-M240L,MPTII-LV,MPT-III,M-1,M-2,KM-200,ELP-188SS,R42,HD2000,HY3000,MPS3,M-3,M-6,HM-A300,KM-300BU,HM-T300,";
        public static string PPTII_A_Series = "PPTII-A(ETH),PPTII-A(LPT),PPTII-A(COM),PPTII-A,PICCO,MAX 58,MPRINT G58,HKA57,SMP-M240,SMP-M250,SMP-L258,SMP-L380,SM-L200,SM-L300,SM-L204,MPTEII,HM-E200,SMP-M240L,MPTII-LV,POS58A,L-2,AK760,DP-24,LPQ58,Q21,HY58,L-3,LPQ80,Q31,HY80,LPQ118,Q41,HY118,JT888,KD-100,G42,DK888,DK888Pro,DK800,DK800Pro,SK888,SK888Plus,SK800,S2,京麦S2,BEST G42D,G42D,DL-820T,DL-888D,DL-888T,YT102,12080,12086,LPG4,HT100,HY880,Q56C,KM-118,KM-118S,ELP-168ES,ELP-108ES,HT300,HY980,HLP106A,HLP106B,HLP106D,TP-44,HLP106E,HLP106S,HLP106S-UE,HLP106S-PBU,LW-888,QR-580,KM-100,KM-100S,HTP-108K,PT562,AR5C,M81,MPT8,M-8,MLP2,LP58B,MLP58A,MPT58,MPT58-LV,MPT-II,MPT-II(BT4.0),SMP-M240L,MPTII-LV,MPT-III,M-1,M-2,KM-200,ELP-188SS,R42,HD2000,HY3000,MPS3,M-3,M-6,HM-A300,KM-300BU,HM-T300,";
        /// <summary>
        /// Unlike the four lists above it, this one starts with AR5C. After HTP-108K it goes
        /// straight to MLP2, so it has no PT562, M81, MPT8 or M-8.
        /// </summary>
        public static string OnePackegIs1024 = "AR5C,PPTII-A(ETH),PPTII-A(LPT),PPTII-A(COM),PPTII-A,PICCO,MAX 58,MPRINT G58,HKA57,SMP-M240,SMP-M250,SMP-L258,SMP-L380,SM-L200,SM-L300,SM-L204,MPTEII,HM-E200,SMP-M240L,MPTII-LV,POS58A,L-2,AK760,DP-24,LPQ58,Q21,HY58,L-3,LPQ80,Q31,HY80,LPQ118,Q41,HY118,JT888,KD-100,G42,DK888,DK888Pro,DK800,DK800Pro,SK888,SK888Plus,SK800,S2,京麦S2,BEST G42D,G42D,DL-820T,DL-888D,DL-888T,YT102,12080,12086,LPG4,HT100,HY880,Q56C,KM-118,KM-118S,ELP-168ES,ELP-108ES,HT300,HY980,HLP106A,HLP106B,HLP106D,TP-44,HLP106E,HLP106S,HLP106S-UE,HLP106S-PBU,LW-888,QR-580,KM-100,KM-100S,HTP-108K,MLP2,MLP58A,LP58B,MPT58,MPT58-LV,MPT-II,MPT-II(BT4.0),SMP-M240L,MPTII-LV,MPT-III,M-1,M-2,KM-200,ELP-188SS,R42,HD2000,HY3000,MPS3,M-3,M-6,HM-A300,KM-300BU,HM-T300,";
        public static string DownOpenStatus = "L-2,AK760,DP-24,LPQ58,Q21,HY58,L-3,LPQ80,Q31,HY80,LP58B,SMP-L258,SMP-L380,";
        public static string HaveCuter = "CAPD347-F,TP801,TP805,TP805L,TP805L,TP806,POS80A,POS80B,POS80C,JZ-PT250,JZ-PT350,DT-210,DT-230,WT-810,WT-820,SMP-R381,SMP-R385,SMP-R386,ELGIN i9,MPRINT G80,MAX80X,HKA80,STEP-5,STEP-5e,";
        /// <summary>
        /// This list holds the models of LPQ_Serial plus LP58B, but it is written out as its own
        /// literal. Changing LPQ_Serial therefore does not change this field.
        /// </summary>
        public static string CheckProtocol = "DP-24,DP-34,AK760,DP-24,LPQ58,Q21,HY58,LPQ80,Q31,HY80,LP58B,L-2,L-3,SMP-L258,SMP-L380,";
        public static string HLP_SmallLabel = "ELP-108ES,HT300,HY980,HLP106A,HLP106B,HLP106D,TP-44,HLP106E,HLP106S,HLP106S-UE,HLP106S-PBU,JT888,KD-100,G42,DK888,DK888Pro,DK800,DK800Pro,SK888,SK888Plus,SK800,S2,京麦S2,BEST G42D,G42D,DL-820T,DL-888D,DL-888T,YT102,12080,12086,LPG4,HT100,HY880,Q56C,KM-118,KM-118S,ELP-168ES,HTP-108K,";
        public static string LPG4_OnlyUSB = "KM-118,KM-118S,";
        public static string DPI300 = "KM-118S,";
        /// <summary>
        /// IPS3 to IPS7 are not mutually exclusive. For example, HY118, HT100 and HT300 appear in
        /// both IPS4 and IPS5, so a lookup over these fields cannot assume a model matches only one
        /// of them.
        /// </summary>
        public static string IPS3 = "L-2,AK760,DP-24,LPQ58,Q21,HY58,L-3,Q31,HY80,";
        public static string IPS4 = "DP-34,LPQ80,HY118,HT300,HY980,HLP106A,HLP106B,HLP106D,TP-44,HLP106E,HY980,YT102,12080,12086,LPG4,HT100,HY880,HY880,DL-820T,DL-888D,DL-888T,KM-100,KM-100S,KM-118,KM-118S,";
        public static string IPS5 = "LPQ118,Q41,HY118,HT100,HT300,HLP106S-UE,";
        public static string IPS7 = "HD2000,HY3000,HLP106S-PBU,KM-200,";
        public static string VersionLength4 = "L-2,AK760,DP-24,LPQ58,Q21,L-3,LPQ80,Q31,LPQ118,Q41,";
        /// <summary>
        /// This list contains DL-820T, which is also the only entry of
        /// HLP106B_ParameterSetting_NoEthernet and a member of LPG4_ParameterSetting. That model
        /// therefore falls into more than one parameter-setting group.
        /// </summary>
        public static string HLP106B_ParameterSetting = "LW-888,QR-580,KM-100,KM-100S,KM-100NET,KD-100,L-5,SP2430,ELP-108ES,HT300,HY980,HLP106A,HLP106B,HLP106D,TP-44,HLP106E,DL-820T,";
        public static string HLP106B_ParameterSetting_NoEthernet = "DL-820T,";
        public static string EII_ParameterSetting = "MPTEII,M-6,SMP-M250,SM-L200,SM-L204,";
        public static string E200_ParameterSetting = "HM-E200,";
        public static string SM_L300_ParameterSetting = "SM-L300,";
        public static string SMP_M240L_ParameterSetting = "SMP-M240L,";
        public static string R42_ParameterSetting = "KM-200,ELP-188SS,R42,HD2000,HY3000,";
        /// <summary>
        /// LPG4_NoEthernet_ParameterSetting repeats this list's three DL- models and adds BEST
        /// G42D. BEST G42D is not in this list, even though G42D is.
        /// </summary>
        public static string LPG4_ParameterSetting = "JT888,DK888,DK888Pro,DK800,DK800Pro,SK888,SK888Plus,SK800,S2,京麦S2,KM-118,KM-118S,ELP-168ES,YT102,12080,12086,G42,G42D,LPG4,HT100,HY880,Q56C,DL-820T,DL-888D,DL-888T,";
        public static string LPG4_NoEthernet_ParameterSetting = "BEST G42D,DL-820T,DL-888D,DL-888T,";
        public static string LPG4_NoEthernet = "Q56C,";
        public static string LPG4_NoHot = "DL-888D,";
        public static string UseSeagullDriver = "DL-820T,DL-888D,DL-888T,L-2,AK760,DP-24,DP-34,DP-44,LPQ58,Q21,HY58,HY58,,HY80,L-3,LPQ80,Q31,HY80,HY118,HT300,HY980,HLP106A,HLP106B,HLP106D,TP-44,HLP106E,HY980,YT102,LPG4,HT100,HY880,HY880,LPQ118,Q41,HY118,HT100,HT300,HD2000,HY3000,";
        public static string COASTLINE_ParameterSetting = "HTP-108K,";
        public static string HLP106B_SF_ParameterSetting = "HLP106S,";
        public static string HLP106S_UE_ParameterSetting = "HLP106S-UE,HLP106S-PBU,";
        public static string A300_ParameterSetting = "HM-A300,KM-300BU,";
        public static string T300_ParameterSetting = "HM-T300,";
        public static string MPT8_ParameterSetting = "M81,MPT8,M-8,";
        public static string MPS3_ParameterSetting = "MPS3,M-3,";
        public static string HLP106_Serial = "LPQ118,Q41,HY118,JT888,KD-100,G42,DK888,DK888Pro,DK800,DK800Pro,SK888,SK888Plus,SK800,S2,京麦S2,BEST G42D,G42D,DL-820T,DL-888D,DL-888T,YT102,12080,12086,LPG4,HT100,HY880,Q56C,KM-118,KM-118S,ELP-168ES,ELP-108ES,HT300,HY980,HLP106A,HLP106B,HLP106D,TP-44,HLP106E,HLP106S,HLP106S-UE,HLP106S-PBU,LW-888,QR-580,KM-100,KM-100S,KM-100NET,HTP-108K,SP2430,L-5,KM-200,ELP-188SS,R42,HD2000,HY3000,";
        /// <summary>
        /// This is HLP106_Serial without ELP-108ES, HT300, HY980, HLP106A and SP2430. The remaining
        /// names keep the same order.
        /// </summary>
        public static string HLP106B_Serial = "LPQ118,Q41,HY118,JT888,KD-100,G42,DK888,DK888Pro,DK800,DK800Pro,SK888,SK888Plus,SK800,S2,京麦S2,BEST G42D,G42D,DL-820T,DL-888D,DL-888T,YT102,12080,12086,LPG4,HT100,HY880,Q56C,KM-118,KM-118S,ELP-168ES,HLP106B,HLP106D,TP-44,HLP106E,HLP106S,HLP106S-UE,HLP106S-PBU,LW-888,QR-580,KM-100,KM-100S,KM-100NET,HTP-108K,L-5,KM-200,ELP-188SS,R42,HD2000,HY3000,";
        /// <summary>
        /// This list holds the EII_ParameterSetting models plus SM-L300. IsbtnSetManufactureID
        /// reads this list, while IsbtnStandby reads EII_ParameterSetting.
        /// </summary>
        public static string StarProtocol = "MPTEII,M-6,SMP-M250,SM-L200,SM-L300,SM-L204,";

        /// <summary>
        /// The same ten names are typed again as the first part of LPT_Read_Support_Series, not
        /// read from this field. Editing this field leaves that one as it was.
        /// </summary>
        public static string PPTII_Serial = "PPTII-A(ETH),PPTII-A(LPT),PPTII-A(COM),PPTII-A,PICCO,MAX 58,POS58A,MPRINT G58,MPT58-LV,HKA57,";
        /// <summary>
        /// HLP_NIsbtnStartLearn, IsbtnSetSecretKey, IsbtnU, TSC_GetJourney_Command and
        /// TSC_GetVersion_Command read this field. Those users must stay below this line. Otherwise
        /// a plain assignment would copy null, and a + join would treat the null as empty and drop
        /// these models without any error.
        /// </summary>
        public static string LPQ_Serial = "DP-24,DP-34,AK760,DP-24,LPQ58,Q21,HY58,LPQ80,Q31,HY80,L-2,L-3,SMP-L258,SMP-L380,";
        /// <summary>
        /// This field is the base for LPT_Read_Support_Series, IsbtnDIPSetting, IsbtnSetPaperWidth,
        /// IsbtnUSBSetting, IsbtnBlackMarkSetting, IsbtnFactorySetting and DFU_Command. It has no
        /// CAPD347-F, which IsbtnSetPaperWidth and IsbtnFactorySetting add around it.
        /// </summary>
        public static string TP_Serial = "TP801,TP805,TP805L,TP806,PPD3,POS80A,POS80B,POS80C,JZ-PT250,JZ-PT350,DT-210,DT-230,WT-810,WT-820,SMP-R381,SMP-R385,SMP-R386,ELGIN i9,ELGIN i7,MPRINT G80,MAX80X,HKA80,STEP-5,STEP-5e,";
        /// <summary>
        /// This list is TP_Serial without TP805L, with CAPD347-F added at the front. All other
        /// names keep TP_Serial's order. Isbtn2DCodeTest and IsbtnPrintConfigCKSum read it.
        /// </summary>
        public static string TP_Serial_No805L = "CAPD347-F,TP801,TP805,TP806,PPD3,POS80A,POS80B,POS80C,JZ-PT250,JZ-PT350,DT-210,DT-230,WT-810,WT-820,SMP-R381,SMP-R385,SMP-R386,ELGIN i9,ELGIN i7,MPRINT G80,MAX80X,HKA80,STEP-5,STEP-5e,";
        /// <summary>
        /// TP803_Serial, TP805_Serial and TP806_Serial share no exact name. TP805L_Serial's only
        /// model is also in TP805_Serial. These lists name MAX80III, MAX80I and MAX80II, which are
        /// absent from AllPrinter.
        /// </summary>
        public static string TP803_Serial = "CAPD347-F,TP801,POS80A,SMP-R381,MAX80III,JZ-PT350,STEP-5e,";
        public static string TP805_Serial = "TP805,TP805L,TP805L,POS80B,SMP-R385,MPRINT G80,MAX80I,HKA80,DT-210,WT-810,ELGIN i7,";
        public static string TP805L_Serial = "TP805L,";
        public static string TP806_Serial = "TP806,POS80C,JZ-PT250,DT-230,SMP-R386,ELGIN i9,MAX80II,WT-820,STEP-5,";
        public static string PPD_Serial = "PPD3,";
        public static string MLP2_Serial = "MLP2,M-5,";

        /// <summary>
        /// The literal ends in a comma, so the join gives "...MPT58-LV,HKA57,TP801,TP805,..." with
        /// no extra separator. TP_Serial is declared above, so it is already set when this field is
        /// built.
        /// </summary>
        public static string LPT_Read_Support_Series = "PPTII-A(ETH),PPTII-A(LPT),PPTII-A(COM),PPTII-A,PICCO,MAX 58,POS58A,MPRINT G58,MPT58-LV,HKA57," + TP_Serial;
        public static string HaveRibbon = "JT888,KD-100,G42,DK888,DK888Pro,DK800,DK800Pro,SK888,SK888Plus,SK800,S2,京麦S2,BEST G42D,G42D,DL-888D,DL-888T,YT102,12080,12086,LPG4,HT100,HY880,Q56C,KM-118,KM-118S,ELP-168ES,HLP106B,HLP106S,HLP106S-UE,HLP106S-PBU,KM-100,HTP-108K,DL-820T,";
        /// <summary>
        /// IsbtnRFID holds the same four names as a separate literal. A change here does not reach
        /// it.
        /// </summary>
        public static string MPT8_Serial = "AR5C,M81,MPT8,M-8,";
        public static string MPT_II_Serial = "MLP2,M-5,";
        /// <summary>
        /// MLP2_Serial, MPT_II_Serial and this field hold identical text but are independent
        /// strings. Each one has to be edited separately.
        /// </summary>
        public static string MPT_II_LV_Serial = "MLP2,M-5,";
        /// <summary>
        /// Both models here are also in R42_ParameterSetting, which adds R42, HD2000 and HY3000.
        /// </summary>
        public static string R42_KM200_Serial = "KM-200,ELP-188SS,";
        /// <summary>
        /// This field has the same content as PPD_Serial, and it is kept as its own literal.
        /// </summary>
        public static string PPD3_Serial = "PPD3,";
        /// <summary>
        /// All three models here are also in LPG4_ParameterSetting and
        /// LPG4_NoEthernet_ParameterSetting.
        /// </summary>
        public static string DeliPrinter = "DL-820T,DL-888D,DL-888T,";

        public static string NIsAutoReturnStatus = "MAX 58,PPTII-A(ETH),PPTII-A(LPT),PPTII-A(COM),PPTII-A,PICCO,L-2,AK760,DP-24,LPQ58,Q21,HY58,L-3,LPQ80,Q31,HY80,LP58B,SMP-M250,SM-L200,SM-L300,SM-L204,MPT58-LV,SMP-L258,SMP-L380,HKA57,MPD2,SMP-M240,SMP-M240L,MPS3,M-3,MPT-II,MPTII-LV,";
        public static string NIsHaveConnectTestPrinterList = "KM-300BU,L-2,AK760,DP-24,DP-34,DP-44,LPQ58,Q21,HY58,L-3,LPQ80,Q31,HY80,LPQ118,Q41,HY118,JT888,KD-100,G42,DK888,DK888Pro,DK800,DK800Pro,SK888,SK888Plus,SK800,S2,京麦S2,BEST G42D,G42D,DL-820T,DL-888D,DL-888T,YT102,12080,12086,LPG4,HT100,HY880,Q56C,KM-118,KM-118S,ELP-168ES,LP58B,HLP106B,HLP106D,TP-44,HLP106E,HLP106S,HLP106S-UE,HLP106S-PBU,KM-100,KM-100S,HTP-108K,ELP-108ES,HT300,HY980,HLP106A,LW-888,QR-580,SMP-L258,SMP-L380,SP2430,KM-200,ELP-188SS,R42,HD2000,HY3000,HM-A300,HM-T300,";
        public static string PSHLP106 = "HT300,HY980,HLP106A,HLP106B,HLP106D,TP-44,HLP106E,HLP106S,HLP106S-UE,HLP106S-PBU,LW-888,QR-580,KM-100,KM-100S,KM-100NET,HTP-108K,DL-820T,";
        public static string NIsbtnManageImage = "KT312,MPD2,LPQ118,Q41,HY118,JT888,KD-100,G42,DK888,DK888Pro,DK800,DK800Pro,SK888,SK888Plus,SK800,S2,京麦S2,BEST G42D,G42D,DL-820T,DL-888D,DL-888T,YT102,12080,12086,LPG4,HT100,HY880,Q56C,KM-118,KM-118S,ELP-168ES,PPTII-A(ETH),PPTII-A(LPT),PPTII-A(COM),PPTII-A,PICCO,MAX 58,POS58A,MPRINT G58,HKA57,SMP-M240,MPS3,M-3,MPT-II,MPT-II(BT4.0),SMP-M240L,MPTII-LV,LP58B,MLP58A,MPT58-LV,KM-100,ELP-108ES,HTP-108K,HLP106B,HT300,HY980,HLP106A,HLP106D,TP-44,HLP106E,HLP106S,HLP106S-UE,HLP106S-PBU,LW-888,QR-580,DP-24,DP-34,AK760,DP-24,LPQ58,Q21,HY58,LPQ80,Q31,HY80,SMP-L258,SMP-L380,L-2,L-3,AR5C,M81,MPT8,M-8,MLP2,M-5,KM-200,ELP-188SS,R42,HD2000,HY3000,";
        public static string NIsbtnFontDownload = "KT312,MPD2,LP58B,";
        public static string NIsbtnDownloadImageFMode = "CAPD347-F,MPD2,LPQ118,Q41,HY118,JT888,KD-100,G42,DK888,DK888Pro,DK800,DK800Pro,SK888,SK888Plus,SK800,S2,京麦S2,BEST G42D,G42D,DL-820T,DL-888D,DL-888T,YT102,12080,12086,LPG4,HT100,HY880,Q56C,KM-118,KM-118S,ELP-168ES,SM-L200,SM-L300,SM-L204,KM-100,HTP-108K,HLP106B,ELP-108ES,HT300,HY980,HLP106A,HLP106D,TP-44,HLP106E,HLP106S,HLP106S-UE,HLP106S-PBU,LW-888,QR-580,MLP2,M-5,KM-200,ELP-188SS,R42,HD2000,HY3000,";
        public static string NIsbtnCodePageSetting = "MPD2,LPQ118,Q41,HY118,JT888,KD-100,G42,DK888,DK888Pro,DK800,DK800Pro,SK888,SK888Plus,SK800,S2,京麦S2,BEST G42D,G42D,DL-820T,DL-888D,DL-888T,YT102,12080,12086,LPG4,HT100,HY880,Q56C,KM-118,KM-118S,ELP-168ES,LP58B,KM-100,HTP-108K,HLP106B,ELP-108ES,HT300,HY980,HLP106A,HLP106D,TP-44,HLP106E,HLP106S,HLP106S-UE,HLP106S-PBU,LW-888,QR-580,KM-200,ELP-188SS,R42,HD2000,HY3000,";
        public static string IsbtnParameterSetting = "MPD2,DP-24,DP-34,AK760,LPQ58,Q21,HY58,LPQ80,Q31,HY80,SMP-M240,SMP-M240L,SMP-M250,SMP-L258,SMP-L380,SM-L200,SM-L300,SM-L204,MPTEII,HM-E200,MLP2,MPS3,M-3,MPT-II,MPT-II(BT4.0),MPTII-LV,MPT-III,M-1,M-2,AR5C,M81,MPT8,M-8,LPQ118,Q41,HY118,JT888,KD-100,G42,DK888,DK888Pro,DK800,DK800Pro,SK888,SK888Plus,SK800,S2,京麦S2,BEST G42D,G42D,DL-820T,DL-888D,DL-888T,YT102,12080,12086,LPG4,HT100,HY880,Q56C,KM-118,KM-118S,ELP-168ES,ELP-108ES,HT300,HY980,HLP106A,HLP106B,HLP106D,TP-44,HLP106E,HLP106S,HLP106S-UE,HLP106S-PBU,LW-888,QR-580,KM-100,HTP-108K,L-2,L-3,M-5,M-6,PPTII-A(ETH),PPTII-A(LPT),PPTII-A(COM),PPTII-A,PICCO,MAX 58,MPRINT G58,MLP58A,LP58B,HKA57,KM-200,ELP-188SS,R42,HD2000,HY3000,HM-A300,HM-T300,";
        public static string HLP_NIsbtnParameterSetting = "";
        public static string HLP_NIsbtnPrintConfigInfo = "";
        public static string HLP_NIsbtnFactorySetting = "";
        /// <summary>
        /// A300_ParameterSetting and IsbtnTempletManage hold the same two names as independent
        /// literals.
        /// </summary>
        public static string HLP_IsbtnTempletManage = "HM-A300,KM-300BU,";
        /// <summary>
        /// This field receives LPQ_Serial's string at class initialization. Strings are immutable
        /// and only the reference is copied, so reassigning LPQ_Serial later does not change this
        /// field.
        /// </summary>
        public static string HLP_NIsbtnStartLearn = LPQ_Serial;
        public static string HLP_IsbtnBlockPrint = "KM-100,KM-100S,KM-118,KM-118S,KM-200,KM-300BU,";
        public static string HLP_NIsbtnIDSN = "";
        public static string HLP_NIsbtnPrintText = "";
        public static string HLP_NIsbtnCLSLearnFlag = "";
        public static string HLP_NIsGetPrinterDriverVersion = "KM-300BU,";

        public static string NIsbtnBarcodeTest = "CAPD347-F,TP805L,KT312,MPD2,MLP58A,LP58B,DP-24,DP-34,AK760,L-2,DP-24,LPQ58,Q21,HY58,L-3,LPQ80,Q31,HY80,AR5C,M81,MPT8,M-8,SMP-L258,SMP-L380,MLP2,M-5,KM-100,HTP-108K,QR-580,LW-888,ELP-108ES,HT300,HY980,HLP106A,HLP106B,HLP106D,TP-44,HLP106E,HLP106S,HLP106S-UE,HLP106S-PBU,KM-200,ELP-188SS,R42,HD2000,HY3000,LPQ118,Q41,HY118,JT888,KD-100,G42,DK888,DK888Pro,DK800,DK800Pro,SK888,SK888Plus,SK800,S2,京麦S2,BEST G42D,G42D,DL-820T,DL-888D,DL-888T,YT102,12080,12086,LPG4,HT100,HY880,Q56C,KM-118,KM-118S,ELP-168ES,HM-A300,HM-T300,";
        public static string NIsbtnCharacterTest = "TP805L,KT312,MPD2,PPTII-A(ETH),PPTII-A(LPT),PPTII-A(COM),PPTII-A,PICCO,MAX 58,POS58A,MPRINT G58,MPT58-LV,LP58B,HKA57,KM-100,HTP-108K,LPQ118,Q41,HY118,JT888,KD-100,G42,DK888,DK888Pro,DK800,DK800Pro,SK888,SK888Plus,SK800,S2,京麦S2,BEST G42D,G42D,DL-820T,DL-888D,DL-888T,YT102,12080,12086,LPG4,HT100,HY880,Q56C,KM-118,KM-118S,ELP-168ES,ELP-108ES,HT300,HY980,HLP106A,HLP106B,HLP106D,TP-44,HLP106E,HLP106S,HLP106S-UE,HLP106S-PBU,LW-888,QR-580,AR5C,M81,MPT8,M-8,DP-24,DP-34,AK760,DP-24,LPQ58,Q21,HY58,LPQ80,Q31,HY80,L-2,L-3,SMP-L258,SMP-L380,MLP2,M-5,KM-200,ELP-188SS,R42,HD2000,HY3000,SMP-M240,MPS3,M-3,MPT-II,MPT-II(BT4.0),SMP-M240L,MPTII-LV,M-1,HM-A300,HM-T300,";
        public static string NIsbtnBlockPrint = "KT312,MPD2,LP58A,MLP2,M-5,";
        /// <summary>
        /// This list is the LPQ_Serial models with KT312 and LP58B in front, written out as a
        /// literal rather than built from that field.
        /// </summary>
        public static string OIsbtnBlockPrint = "KT312,LP58B,DP-24,DP-34,AK760,DP-24,LPQ58,Q21,HY58,LPQ80,Q31,HY80,L-2,L-3,SMP-L258,SMP-L380,";
        public static string NIsbtnPrintConfigInfo = "KT312,MPD2,PPTII-A(ETH),PPTII-A(LPT),PPTII-A(COM),PPTII-A,PICCO,MAX 58,POS58A,MPRINT G58,MPT58-LV,HKA57,DP-24,DP-34,AK760,DP-24,LPQ58,Q21,HY58,LPQ80,Q31,HY80,L-2,L-3,SMP-L258,SMP-L380,MLP2,M-5,SMP-M240,MPS3,M-3,MPT-II,MPT-II(BT4.0),SMP-M240L,MPTII-LV,M-1,";
        /// <summary>
        /// IsbtnSetingAD is a separate literal with the same text. Changing one leaves the other as
        /// it was.
        /// </summary>
        public static string IsbtnCutPaper10Times = "CAPD347-F,TP801,TP805,TP805L,TP806,PPD3,POS80A,POS80B,POS80C,JZ-PT250,JZ-PT350,DT-210,DT-230,WT-810,WT-820,SMP-R381,SMP-R385,SMP-R386,ELGIN i9,MPRINT G80,MAX80X,HKA80,STEP-5,STEP-5e,";
        public static string NIsbtnMonyBoxTest1 = "KT312,MPD2,SMP-M240,SMP-M250,SM-L200,SM-L300,SM-L204,MLP2,MPS3,M-3,MPT-II,MPT-II(BT4.0),MPTEII,HM-E200,SMP-M240L,MPTII-LV,LPQ118,Q41,HY118,JT888,KD-100,G42,DK888,DK888Pro,DK800,DK800Pro,SK888,SK888Plus,SK800,S2,京麦S2,BEST G42D,G42D,DL-820T,DL-888D,DL-888T,YT102,12080,12086,LPG4,HT100,HY880,Q56C,KM-118,KM-118S,ELP-168ES,ELP-108ES,HT300,HY980,HLP106A,HLP106B,HLP106D,TP-44,HLP106E,HLP106S,HLP106S-UE,HLP106S-PBU,LW-888,QR-580,KM-100,HTP-108K,AR5C,M81,MPT8,M-1,M-2,M-5,M-6,M-8,MLP58A,MPT58-LV,KM-200,ELP-188SS,R42,HD2000,HY3000,HM-A300,HM-T300,HM-E200,";
        /// <summary>
        /// This list differs from NIsbtnMonyBoxTest1 only by the leading CAPD347-F. The rest of the
        /// sequence, up to the final HM-E200, is the same.
        /// </summary>
        public static string NIsbtnMonyBoxTest2 = "CAPD347-F,KT312,MPD2,SMP-M240,SMP-M250,SM-L200,SM-L300,SM-L204,MLP2,MPS3,M-3,MPT-II,MPT-II(BT4.0),MPTEII,HM-E200,SMP-M240L,MPTII-LV,LPQ118,Q41,HY118,JT888,KD-100,G42,DK888,DK888Pro,DK800,DK800Pro,SK888,SK888Plus,SK800,S2,京麦S2,BEST G42D,G42D,DL-820T,DL-888D,DL-888T,YT102,12080,12086,LPG4,HT100,HY880,Q56C,KM-118,KM-118S,ELP-168ES,ELP-108ES,HT300,HY980,HLP106A,HLP106B,HLP106D,TP-44,HLP106E,HLP106S,HLP106S-UE,HLP106S-PBU,LW-888,QR-580,KM-100,HTP-108K,AR5C,M81,MPT8,M-1,M-2,M-5,M-6,M-8,MLP58A,MPT58-LV,KM-200,ELP-188SS,R42,HD2000,HY3000,HM-A300,HM-T300,HM-E200,";
        public static string NIsbtnCodePageTest = "CAPD347-F,TP805L,KT312,MPD2,MLP58A,LP58B,MPT58-LV,KM-100,ELP-108ES,HTP-108K,HT300,HY980,HLP106A,HLP106B,HLP106D,TP-44,HLP106E,HLP106S,HLP106S-UE,HLP106S-PBU,LW-888,QR-580,DP-24,DP-34,AK760,L-2,DP-24,LPQ58,Q21,HY58,L-3,LPQ80,Q31,HY80,LPQ118,Q41,HY118,JT888,KD-100,G42,DK888,DK888Pro,DK800,DK800Pro,SK888,SK888Plus,SK800,S2,京麦S2,BEST G42D,G42D,DL-820T,DL-888D,DL-888T,YT102,12080,12086,LPG4,HT100,HY880,Q56C,KM-118,KM-118S,ELP-168ES,AR5C,M81,MPT8,M-8,SMP-L258,SMP-L380,MLP2,M-5,KM-200,ELP-188SS,R42,HD2000,HY3000,SMP-M240,MPS3,M-3,MPT-II,MPT-II(BT4.0),SMP-M240L,MPTII-LV,M-1,HM-A300,HM-T300,";
        public static string NIsbtnPrinterStatus = "KT312,MPD2,MLP58A,LPQ118,Q41,HY118,JT888,KD-100,G42,DK888,DK888Pro,DK800,DK800Pro,SK888,SK888Plus,SK800,S2,京麦S2,BEST G42D,G42D,DL-820T,DL-888D,DL-888T,YT102,12080,12086,LPG4,HT100,HY880,Q56C,KM-118,KM-118S,ELP-168ES,ELP-108ES,HT300,HY980,HLP106A,HLP106B,HLP106D,TP-44,HLP106E,HLP106S,HLP106S-UE,HLP106S-PBU,KM-100,HTP-108K,LW-888,QR-580,AR5C,M81,MPT8,M-8,MLP2,M-5,KM-200,KM-200,ELP-188SS,R42,HD2000,HY3000,SMP-M240,SMP-M240L,MPS3,M-3,MPT-II,MPTII-LV,HM-A300,HM-T300,";
        /// <summary>
        /// IsbtnPrintBTName, IsbtnChangeTO, HLP106S_UE_ParameterSetting and ZPL_PrinterList hold
        /// the same two names as independent literals.
        /// </summary>
        public static string NIsbtnPrintText = "HLP106S-UE,HLP106S-PBU,";
        /// <summary>
        /// This field and IsbtnPrintConfigCKSum both copy TP_Serial_No805L when the class
        /// initializes. They do not follow later reassignments of it.
        /// </summary>
        public static string Isbtn2DCodeTest = TP_Serial_No805L;
        public static string IsbtnPrintConfigCKSum = TP_Serial_No805L;
        public static string IsbtnPrintReceipt = "ELGIN i9,ELGIN i7,";
        public static string IsbtnSetingAD = "CAPD347-F,TP801,TP805,TP805L,TP806,PPD3,POS80A,POS80B,POS80C,JZ-PT250,JZ-PT350,DT-210,DT-230,WT-810,WT-820,SMP-R381,SMP-R385,SMP-R386,ELGIN i9,MPRINT G80,MAX80X,HKA80,STEP-5,STEP-5e,";
        /// <summary>
        /// The list ends with the whole of HLP106_Serial, which is declared above. The GlobalConst.
        /// prefix is optional inside the class and does not change what is read.
        /// </summary>
        public static string NIsbtnHardwareInfo = "KT312,MPD2,PPTII-A(ETH),PPTII-A(LPT),PPTII-A(COM),PPTII-A,PICCO,MAX 58,POS58A,MPRINT G58,LP58B,MLP58A,MPT58-LV,HKA57,DP-24,DP-34,AK760,L-2,DP-24,LPQ58,Q21,HY58,L-3,LPQ80,Q31,HY80,SMP-M240,SMP-M250,SMP-L258,SMP-L380,SM-L200,SM-L300,SM-L204,MPTEII,M-6,HM-E200,MPS3,M-3,MPT-II,MPT-II(BT4.0),SMP-M240L,MPTII-LV,AR5C,M81,MPT8,M-8,MLP2,M-5,HM-A300,HM-T300," + GlobalConst.HLP106_Serial;
        public static string NIsButtonIDSN = "KT312,MPD2,SMP-M240,SMP-M240L,MPS3,M-3,MPT-II,MPTII-LV,HLP106S-UE,HLP106S-PBU,";
        public static string NIsbtnIDSN = "KT312,MPD2,";
        public static string IsbtnRFID = "AR5C,M81,MPT8,M-8,";
        public static string IsbtnSellPrint = "TP801,TP805,TP805L,TP806,PPD3,POS80A,POS80B,POS80C,JZ-PT250,JZ-PT350,DT-210,DT-230,WT-810,WT-820,SMP-R381,SMP-R385,SMP-R386,MAX80X,HKA80,STEP-5,STEP-5e,";
        public static string IsbtnLabelStyleSetting = "ELGIN i9,ELGIN i7,";
        public static string IsbtnDIPSetting = TP_Serial;
        /// <summary>
        /// The result is TP_Serial followed by "CAPD347-F,", ending "...STEP-5,STEP-5e,CAPD347-F,".
        /// It therefore holds the models of TP_Serial_No805L plus TP805L, in a different order.
        /// </summary>
        public static string IsbtnSetPaperWidth = TP_Serial + "CAPD347-F,";
        public static string IsbtnEthernetSetting = "ELGIN i9,TP801,TP805,TP805L,TP806,PPD3,POS80A,POS80B,POS80C,JZ-PT250,JZ-PT350,DT-210,DT-230,WT-810,WT-820,PPTII-A(ETH),MAX 58,POS58A,MPRINT G58,TM-58L,MAX80X,HKA80,STEP-5,STEP-5e,";
        public static string IsbtnStartLearn = "LPQ118,Q41,HY118,JT888,KD-100,G42,DK888,DK888Pro,DK800,DK800Pro,SK888,SK888Plus,SK800,S2,京麦S2,BEST G42D,G42D,DL-820T,DL-888D,DL-888T,YT102,12080,12086,LPG4,HT100,HY880,Q56C,KM-118,KM-118S,ELP-168ES,ELP-108ES,HT300,HY980,HLP106A,HLP106B,HLP106D,TP-44,HLP106E,HLP106S,HLP106S-UE,HLP106S-PBU,LW-888,QR-580,KM-100,HTP-108K,KM-200,ELP-188SS,R42,HD2000,HY3000,";
        /// <summary>
        /// IsbtnSetManufactureDate and R42_ParameterSetting hold the same five names as separate
        /// literals.
        /// </summary>
        public static string IsbtnCLSLearnFlag = "KM-200,ELP-188SS,R42,HD2000,HY3000,";
        public static string IsbtnMaintenanceCounter = "SMP-M250,SM-L200,SM-L300,SM-L204,MPTEII,M-6,HM-E200,";
        public static string IsbtnDownloadWebPage = "PPTII-A(ETH),PPTII-A(LPT),PPTII-A(COM),";
        public static string IsbtnUSBSetting = TP_Serial;
        /// <summary>
        /// This field copies StarProtocol when the class initializes, so it includes SM-L300, which
        /// IsbtnStandby (copied from EII_ParameterSetting) does not.
        /// </summary>
        public static string IsbtnSetManufactureID = StarProtocol;
        public static string IsbtnBlackMarkSetting = TP_Serial;
        /// <summary>
        /// The list is joined as CAPD347-F, then all of TP_Serial, then a literal block of label
        /// models. Each piece ends in a comma, so the joins need no extra separator.
        /// </summary>
        public static string IsbtnFactorySetting = "CAPD347-F," + TP_Serial + "LPQ118,Q41,HY118,JT888,KD-100,G42,DK888,DK888Pro,DK800,DK800Pro,SK888,SK888Plus,SK800,S2,京麦S2,BEST G42D,G42D,DL-820T,DL-888D,DL-888T,YT102,12080,12086,LPG4,HT100,HY880,Q56C,KM-118,KM-118S,ELP-168ES,ELP-108ES,HT300,HY980,HLP106A,HLP106B,HLP106D,TP-44,HLP106E,HLP106S,LW-888,QR-580,KM-100,KM-100S,KM-100NET,HTP-108K,SP2430,L-5,KM-200,ELP-188SS,R42,HD2000,HY3000,";
        public static string IsbtnSetSecretKey = LPQ_Serial;
        public static string IsbtnSetManufactureDate = "KM-200,ELP-188SS,R42,HD2000,HY3000,";
        /// <summary>
        /// A literal block comes first, then LPQ_Serial's models at the end. LPQ_Serial is declared
        /// above, so its value is already set when this runs.
        /// </summary>
        public static string IsbtnU = "LPQ118,Q41,HY118,JT888,KD-100,G42,DK888,DK888Pro,DK800,DK800Pro,SK888,SK888Plus,SK800,S2,京麦S2,BEST G42D,G42D,DL-820T,DL-888D,DL-888T,YT102,12080,12086,LPG4,HT100,HY880,Q56C,KM-118,KM-118S,ELP-168ES,ELP-108ES,HT300,HY980,HLP106A,HLP106B,HLP106D,TP-44,HLP106E,HLP106S,LW-888,QR-580,KM-100,KM-100S,KM-100NET,HTP-108K,SP2430,L-5,KM-200,ELP-188SS,R42,HD2000,HY3000," + LPQ_Serial;
        public static string IsbtnStandby = EII_ParameterSetting;
        public static string IsbtnTempletManage = "HM-A300,KM-300BU,";
        public static string IsbtnPrintBTName = "HLP106S-UE,HLP106S-PBU,";
        public static string IsbtnChangeTO = "HLP106S-UE,HLP106S-PBU,";


        public static string HaveTwoProtocol = "DP-24,DP-34,AK760,DP-24,LPQ58,Q21,HY58,LPQ80,Q31,HY80,LPQ118,Q41,HY118,JT888,KD-100,G42,DK888,DK888Pro,DK800,DK800Pro,SK888,SK888Plus,SK800,S2,京麦S2,BEST G42D,G42D,DL-820T,DL-888D,DL-888T,YT102,12080,12086,LPG4,HT100,HY880,Q56C,KM-118,KM-118S,ELP-168ES,LP58B,L-2,L-3,ELP-108ES,HT300,HY980,HLP106A,HLP106B,HLP106D,TP-44,HLP106E,HLP106S,LW-888,QR-580,KM-100,HTP-108K,SMP-L258,SMP-L380,KM-200,ELP-188SS,R42,HD2000,HY3000,";

        public static string TSC_DFU_Command = "HT300,HY980,HLP106A,HLP106B,HLP106D,TP-44,HLP106E,HLP106S,HLP106S-UE,HLP106S-PBU,LW-888,QR-580,KM-100,KM-118,KM-118S,JT888,KD-100,G42,DK888,DK888Pro,DK800,DK800Pro,SK888,SK888Plus,SK800,S2,京麦S2,BEST G42D,G42D,DL-820T,DL-888D,DL-888T,YT102,12080,12086,LPG4,HT100,HY880,Q56C,KM-100S,SP2430,L-5,ELP-108ES,ELP-168ES,HTP-108K,KM-200,ELP-188SS,R42,HD2000,HY3000,HM-A300,KM-300BU,";
        /// <summary>
        /// This is HLP106_Serial followed directly by LPQ_Serial. Both are declared above, and each
        /// ends in a comma, so the join needs no extra separator.
        /// </summary>
        public static string TSC_GetJourney_Command = HLP106_Serial  + LPQ_Serial;
        /// <summary>
        /// This holds the same text as TSC_GetJourney_Command with KM-300BU appended. The two are
        /// built independently, so editing one does not change the other.
        /// </summary>
        public static string TSC_GetVersion_Command = HLP106_Serial + LPQ_Serial + "KM-300BU,";
        /// <summary>
        /// The next four lists group models by the protocol name in each field. KM-300BU appears in
        /// none of them, so not every model falls into one of these groups.
        /// </summary>
        public static string ESC_PrinterList = "CAPD347-F,TP801,TP805,TP805L,TP806,PPD3,ELGIN i9,ELGIN i7,JZ-PT250,JZ-PT350,PPTII-A(ETH),PPTII-A(LPT),PPTII-A(COM),PPTII-A,PICCO,MAX 58,MPRINT G58,HKA57,SMP-R381,SMP-R385,SMP-R386,SMP-M240,SMP-M250,SMP-L258,SMP-L380,MPRINT G80,MAX80X,DT-210,DT-230,WT-810,WT-820,MLP2,MPD2,MPT-II,MPT-II(BT4.0),HM-E200,SMP-M240L,MPTII-LV,AR5C,M81,MPT8,POS80A,POS80B,POS80C,POS58A,M-1,M-2,M-5,M-6,M-8,MLP58A,LP58B,MPT58-LV,HKA80,STEP-5,STEP-5e,MPT-III,MPS3,M-3,KT312,";
        public static string TSPL_PrinterList = "JT888,KD-100,G42,DK888,DK888Pro,DK800,DK800Pro,SK888,SK888Plus,SK800,S2,京麦S2,BEST G42D,G42D,DL-820T,DL-888D,DL-888T,YT102,YT102,12080,12086,LPG4,HT100,HY880,Q56C,KM-118,KM-118S,ELP-168ES,ELP-108ES,HY980,HLP106A,HLP106B,HLP106D,TP-44,HLP106E,HLP106S,LW-888,QR-580,KM-100,HTP-108K,KM-200,ELP-188SS,R42,HD2000,HY3000,HM-A300,";
        public static string CPCL_PrinterList = "HM-T300,";
        public static string ZPL_PrinterList = "HLP106S-UE,HLP106S-PBU,";
        public static string CapPDF417 = "CAPD347-F,TP801,TP805,TP805L,TP806,PPD3,ELGIN i9,ELGIN i7,JZ-PT250,JZ-PT350,SMP-R381,SMP-R385,SMP-R386,MPRINT G80,MAX80X,DT-210,DT-230,WT-810,WT-820,POS80A,POS80B,POS80C,HKA80,STEP-5,STEP-5e,";
        public static string NCapQRCode = "PPTII-A(ETH),PPTII-A(LPT),PPTII-A(COM),PPTII-A,MAX 58,MPRINT G58,MPTII-LV,POS58A,AR5C,M81,MPT8,M-8,HKA57,";

        /// <summary>
        /// This list starts with all of TP_Serial and then appends HM-T300 and further models as a
        /// literal. It does not include CAPD347-F.
        /// </summary>
        public static string DFU_Command = TP_Serial + "HM-T300,LPQ118,Q41,HY118,JT888,KD-100,G42,DK888,DK888Pro,DK800,DK800Pro,SK888,SK888Plus,SK800,S2,京麦S2,BEST G42D,G42D,DL-820T,DL-888D,DL-888T,YT102,12080,12086,LPG4,HT100,HY880,Q56C,KM-118,KM-118S,ELP-168ES,ELP-108ES,HT300,HY980,HLP106A,HLP106B,HLP106D,TP-44,HLP106E,HLP106S,HLP106S-UE,HLP106S-PBU,LW-888,QR-580,KM-100,HTP-108K,PPTII-A(ETH),PPTII-A(LPT),PPTII-A(COM),SMP-M250,SM-L200,SM-L300,SM-L204,MPTEII,M-6,HM-E200,MLP2,M-5,KM-200,ELP-188SS,R42,HD2000,HY3000,";
        /// <summary>
        /// MPD2 is the only model here, and it is not in DFU_Command.
        /// </summary>
        public static string DFU_Command_NoCall= "MPD2,";
        #endregion

    }
}
