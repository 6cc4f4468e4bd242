/*
 * Serves localized text, and one image, for the printer configuration code from the resources
 * embedded in this assembly. Each text property passes its own key and the shared culture field to
 * one lazily created ResourceManager, which returns a string from the matching culture or a parent
 * fallback. The only shared state is that manager and the optional culture override. Both are
 * static, so a Culture change affects every later lookup in the process. Nothing is cached per
 * property, so each read performs a fresh lookup. XmlHelper reads DelXmlFileErr in its
 * constructors and keeps the text in its own static field for its delete methods.
 */
using System;
using BRITETO.Printer.PrinterConfigure;

namespace BRITETO.Printer.PrinterConfigure 
{
    /// <summary>
    ///   用于查找本地化的字符串等的强类型资源类。
    /// </summary>
    // 此类是由 StronglyTypedResourceBuilder
    // 类通过类似于 ResGen 或 Visual Studio 的工具自动生成的。
    // 若要添加或移除成员，请编辑 .ResX 文件，然后重新运行 ResGen
    // (以 /str 作为命令选项)，或重新生成 VS 项目。
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    public class ResourceMine {
        
        /// <summary>
        /// Created on the first read of ResourceManager and reused afterwards. The null check is
        /// not locked, so two threads that read it first at the same moment may each build one, and
        /// the last assignment wins.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;
        
        /// <summary>
        /// Stays null until Culture is set. A null culture makes every lookup use the current
        /// thread's CurrentUICulture.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;
        /// <summary>
        /// Internal, so code outside this assembly cannot create instances. Every member is static,
        /// so an instance is never needed.
        /// </summary>
        internal ResourceMine() {
        }
        /// <summary>
        ///   返回此类使用的缓存的 ResourceManager 实例。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            // Every property below goes through this getter, so the manager is created on the
            // first text or image lookup.
            get {
                // object.ReferenceEquals tests the reference only, so no operator overload or
                // resource lookup runs. Once the field is set, this branch is skipped for the rest
                // of the process, because nothing in this class clears it.
                if (object.ReferenceEquals(resourceMan, null)) {
                    // The base name must match the embedded .resources name, namespace plus class
                    // name, or every lookup throws MissingManifestResourceException.
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("BRITETO.Printer.PrinterConfigure.ResourceMine", typeof(ResourceMine).Assembly);
                    // The field is set only after the constructor returns. If construction throws,
                    // the field stays null and the next read of ResourceManager tries again.
                    resourceMan = temp;
                }
                // The same manager serves every culture. It keeps the resource sets it has loaded,
                // so later lookups in a culture already seen reuse them instead of reading the
                // assembly again.
                return resourceMan;
            }
        }
        
       /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            // Returns null unless a caller has set a culture. Null means the thread's UI culture
            // is used.
            get {
                // Reading the culture does not touch ResourceManager, so it neither creates the
                // manager nor loads any resources.
                return resourceCulture;
            }
            // Setting this changes the language of every later lookup in the process, on every
            // thread, because the field is static. Values already read keep their language.
            set {
                // Null is accepted and returns lookups to the thread's UI culture. A culture with
                // no matching satellite resources falls back through its parent cultures to the
                // neutral resources in this assembly, so setting such a culture yields the neutral
                // text.
                resourceCulture = value;
            }
        }

        /// <summary>
        /// Each string property looks up a resource key spelled exactly like the property name.
        /// Renaming the property without renaming the key in the .resx makes the lookup return
        /// null.
        /// </summary>
        public static string AddDevice {
            get {
                // GetString searches the chosen culture, then each parent culture, then the
                // neutral resources, and the first entry found under this key is returned.
                return ResourceManager.GetString("AddDevice", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is a separate key from AddDevice. The shared prefix means nothing to the lookup,
        /// which matches whole key names only.
        /// </summary>
        public static string addDeviceName {
            get {
                return ResourceManager.GetString("addDeviceName", resourceCulture);
            }
        }
        
        /// <summary>
        /// No value is stored in the property, so a change to Culture shows up on the very next
        /// read of this text.
        /// </summary>
        public static string addLogicalName {
            get {
                return ResourceManager.GetString("addLogicalName", resourceCulture);
            }
        }
        
        /// <summary>
        /// allFile and allFiles differ by one letter and are two keys. Picking the wrong property
        /// returns the other entry's text with no error.
        /// </summary>
        public static string allFile {
            get {
                return ResourceManager.GetString("allFile", resourceCulture);
            }
        }
        
        public static string allFiles {
            get {
                return ResourceManager.GetString("allFiles", resourceCulture);
            }
        }
        
        /// <summary>
        /// Keys are case-sensitive here, so "AlrtAddDevice" must match the .resx entry exactly,
        /// including its spelling.
        /// </summary>
        public static string AlrtAddDevice {
            get {
                return ResourceManager.GetString("AlrtAddDevice", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns null, not an empty string, when the key is missing from both the chosen culture
        /// and the neutral resources.
        /// </summary>
        public static string Auto {
            get {
                // A caller that concatenates this value gets no text for a null. A caller that
                // calls a method on it, such as Trim, throws NullReferenceException.
                return ResourceManager.GetString("Auto", resourceCulture);
            }
        }
        
        /// <summary>
        /// GetString throws InvalidOperationException, instead of returning null, if the entry
        /// under this key holds a value that is not a string.
        /// </summary>
        public static string AutoConnectDeviceNameError {
            get {
                return ResourceManager.GetString("AutoConnectDeviceNameError", resourceCulture);
            }
        }
        
        /// <summary>
        /// The text comes back exactly as stored. If it contains format placeholders, the caller
        /// has to fill them, for example with string.Format.
        /// </summary>
        public static string BelowInformation {
            get {
                return ResourceManager.GetString("BelowInformation", resourceCulture);
            }
        }
        
        /// <summary>
        /// This entry is read with GetString like the other text entries, so its value must be a
        /// string. PrintView is the only entry read as an object.
        /// </summary>
        public static string bitmap {
            get {
                return ResourceManager.GetString("bitmap", resourceCulture);
            }
        }
        
        /// <summary>
        /// BTClassError, BTNameError and BTPWDeError are independent keys, so a missing entry makes
        /// only its own property return null.
        /// </summary>
        public static string BTClassError {
            get {
                return ResourceManager.GetString("BTClassError", resourceCulture);
            }
        }
        
        public static string BTNameError {
            get {
                return ResourceManager.GetString("BTNameError", resourceCulture);
            }
        }
        
        public static string BTPWDeError {
            get {
                return ResourceManager.GetString("BTPWDeError", resourceCulture);
            }
        }
        
        /// <summary>
        /// cannotConnectTCPIPPort, cannotFindLPTPort and cannotFindUSBPrinter share a prefix but
        /// are looked up one by one. The prefix groups nothing in the resource file.
        /// </summary>
        public static string cannotConnectTCPIPPort {
            get {
                return ResourceManager.GetString("cannotConnectTCPIPPort", resourceCulture);
            }
        }
        
        public static string cannotFindLPTPort {
            get {
                return ResourceManager.GetString("cannotFindLPTPort", resourceCulture);
            }
        }
        
        public static string cannotFindUSBPrinter {
            get {
                return ResourceManager.GetString("cannotFindUSBPrinter", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is separate from CanntIdentifySettings, which has a different spelling and its own
        /// entry, so the two can hold different text.
        /// </summary>
        public static string cannotIdentifyPortSettings {
            get {
                return ResourceManager.GetString("cannotIdentifyPortSettings", resourceCulture);
            }
        }
        
        /// <summary>
        /// cannotResolved and cannotResolveIP differ in their endings and are two keys, not one key
        /// with a suffix added.
        /// </summary>
        public static string cannotResolved {
            get {
                return ResourceManager.GetString("cannotResolved", resourceCulture);
            }
        }
        
        public static string cannotResolveIP {
            get {
                return ResourceManager.GetString("cannotResolveIP", resourceCulture);
            }
        }
        
        public static string CanntIdentifySettings {
            get {
                return ResourceManager.GetString("CanntIdentifySettings", resourceCulture);
            }
        }
        
        /// <summary>
        /// CanntSetPortOpen, OpenPort and ClosePort are unrelated keys, and each property fetches
        /// only its own entry.
        /// </summary>
        public static string CanntSetPortOpen {
            get {
                return ResourceManager.GetString("CanntSetPortOpen", resourceCulture);
            }
        }
        
        public static string cashDrawer {
            get {
                return ResourceManager.GetString("cashDrawer", resourceCulture);
            }
        }
        
        /// <summary>
        /// centre, left and right are three separate keys, each looked up by its own name, lower
        /// case included.
        /// </summary>
        public static string centre {
            get {
                return ResourceManager.GetString("centre", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each read repeats the search in the loaded resource set. Once that set is loaded, the
        /// work is a key search, not a file read.
        /// </summary>
        public static string CheckCodeMismatched {
            get {
                return ResourceManager.GetString("CheckCodeMismatched", resourceCulture);
            }
        }
        
        /// <summary>
        /// ChoiceBitMap and choiceLogicalName differ in the case of their first letter, and each
        /// property passes its own exact spelling.
        /// </summary>
        public static string ChoiceBitMap {
            get {
                return ResourceManager.GetString("ChoiceBitMap", resourceCulture);
            }
        }
        
        public static string choiceLogicalName {
            get {
                return ResourceManager.GetString("choiceLogicalName", resourceCulture);
            }
        }
        
        public static string ClosePort {
            get {
                return ResourceManager.GetString("ClosePort", resourceCulture);
            }
        }
        
        /// <summary>
        /// CodePageFailure and CodePageOK are a pair of keys. The caller picks which property to
        /// read, and this class plays no part in that choice.
        /// </summary>
        public static string CodePageFailure {
            get {
                return ResourceManager.GetString("CodePageFailure", resourceCulture);
            }
        }
        
        public static string CodePageOK {
            get {
                return ResourceManager.GetString("CodePageOK", resourceCulture);
            }
        }
        
        /// <summary>
        /// communicationfailure is all lower case, and a lookup under any other casing returns
        /// null.
        /// </summary>
        public static string communicationfailure {
            get {
                return ResourceManager.GetString("communicationfailure", resourceCulture);
            }
        }
        
        public static string COMSettingError {
            get {
                return ResourceManager.GetString("COMSettingError", resourceCulture);
            }
        }
        
        public static string Configure {
            get {
                return ResourceManager.GetString("Configure", resourceCulture);
            }
        }
        
        /// <summary>
        /// connectFailure and connectSuccess are separate entries, so a missing one does not stop
        /// the other from returning text.
        /// </summary>
        public static string connectFailure {
            get {
                return ResourceManager.GetString("connectFailure", resourceCulture);
            }
        }
        
        public static string connectSuccess {
            get {
                return ResourceManager.GetString("connectSuccess", resourceCulture);
            }
        }
        
        /// <summary>
        /// Key names with underscores and capitals are kept as they stand. Callers refer to the
        /// property, so the key and property must change together.
        /// </summary>
        public static string DATAFIELD_DATAFIELDNAME {
            get {
                return ResourceManager.GetString("DATAFIELD_DATAFIELDNAME", resourceCulture);
            }
        }
        
        /// <summary>
        /// The DATAFIELD_ keys are fetched like any other text. The underscore is part of the key,
        /// not a separator the manager interprets.
        /// </summary>
        public static string DATAFIELD_EXCEPTIONACTION {
            get {
                return ResourceManager.GetString("DATAFIELD_EXCEPTIONACTION", resourceCulture);
            }
        }
        
        public static string DATAFIELD_MESSAGE {
            get {
                return ResourceManager.GetString("DATAFIELD_MESSAGE", resourceCulture);
            }
        }
        
        /// <summary>
        /// DelDevice and delLogicalName start with different casing, and each must match its own
        /// .resx entry.
        /// </summary>
        public static string DelDevice {
            get {
                return ResourceManager.GetString("DelDevice", resourceCulture);
            }
        }
        
        /// <summary>
        /// The text is returned as plain text. Any number shown in it comes from the resource, not
        /// from code here.
        /// </summary>
        public static string delimitedStringLength {
            get {
                return ResourceManager.GetString("delimitedStringLength", resourceCulture);
            }
        }
        
        public static string delLogicalName {
            get {
                return ResourceManager.GetString("delLogicalName", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each XmlHelper constructor copies this value into a static field there. The message from
        /// a failed delete is therefore in the culture that was in effect when the last XmlHelper
        /// was built, not when the delete ran. If the key is missing, that field becomes null and
        /// the thrown Exception falls back to its default message.
        /// </summary>
        public static string DelXmlFileErr {
            get {
                return ResourceManager.GetString("DelXmlFileErr", resourceCulture);
            }
        }
        
        /// <summary>
        /// DesHigh, DesLow, DesMedium and DesSpecial are four separate keys. There is no lookup by
        /// level, and each has its own property.
        /// </summary>
        public static string DesHigh {
            get {
                return ResourceManager.GetString("DesHigh", resourceCulture);
            }
        }
        
        public static string DesLow {
            get {
                return ResourceManager.GetString("DesLow", resourceCulture);
            }
        }
        
        public static string DesMedium {
            get {
                return ResourceManager.GetString("DesMedium", resourceCulture);
            }
        }
        
        public static string DesSpecial {
            get {
                return ResourceManager.GetString("DesSpecial", resourceCulture);
            }
        }
        
        /// <summary>
        /// didnotChoiceMotifyPrinter and motifyPrinter keep their key spellings as written, and the
        /// lookup matches these exact strings.
        /// </summary>
        public static string didnotChoiceMotifyPrinter {
            get {
                return ResourceManager.GetString("didnotChoiceMotifyPrinter", resourceCulture);
            }
        }
        
        public static string donotSupportParameterSetting {
            get {
                return ResourceManager.GetString("donotSupportParameterSetting", resourceCulture);
            }
        }
        
        public static string dotNotSupplyCurrentCom {
            get {
                return ResourceManager.GetString("dotNotSupplyCurrentCom", resourceCulture);
            }
        }
        
        /// <summary>
        /// DownloadFile and DownloadFontAsFile are unrelated keys, and neither is built from the
        /// other.
        /// </summary>
        public static string DownloadFile {
            get {
                return ResourceManager.GetString("DownloadFile", resourceCulture);
            }
        }
        
        public static string DownloadFontAsFile {
            get {
                return ResourceManager.GetString("DownloadFontAsFile", resourceCulture);
            }
        }
        
        /// <summary>
        /// The numbered variants are separate resource entries with their own keys, not formatted
        /// forms of DownloadFontAsFile.
        /// </summary>
        public static string DownloadFontAsFile1 {
            get {
                return ResourceManager.GetString("DownloadFontAsFile1", resourceCulture);
            }
        }
        
        public static string DownloadFontAsFile2 {
            get {
                return ResourceManager.GetString("DownloadFontAsFile2", resourceCulture);
            }
        }
        
        /// <summary>
        /// The AsFile error keys and the plain DownloadFont error keys that follow are separate
        /// entries, so each failure text can differ.
        /// </summary>
        public static string DownloadFontAsFileCodeError {
            get {
                return ResourceManager.GetString("DownloadFontAsFileCodeError", resourceCulture);
            }
        }
        
        public static string DownloadFontAsFileConnectError {
            get {
                return ResourceManager.GetString("DownloadFontAsFileConnectError", resourceCulture);
            }
        }
        
        public static string DownloadFontCodeError {
            get {
                return ResourceManager.GetString("DownloadFontCodeError", resourceCulture);
            }
        }
        
        public static string DownloadFontConnectError {
            get {
                return ResourceManager.GetString("DownloadFontConnectError", resourceCulture);
            }
        }
        
        /// <summary>
        /// downloadSuccess, FontDownloadSuccess and ImageDownloadSuccess are three keys that may
        /// hold different text for similar outcomes.
        /// </summary>
        public static string downloadSuccess {
            get {
                return ResourceManager.GetString("downloadSuccess", resourceCulture);
            }
        }
        
        /// <summary>
        /// errorCause and errorMessage are independent lookups. A caller that joins them gets
        /// whatever each key holds, and a missing one adds nothing.
        /// </summary>
        public static string errorCause {
            get {
                return ResourceManager.GetString("errorCause", resourceCulture);
            }
        }
        
        public static string errorMessage {
            get {
                return ResourceManager.GetString("errorMessage", resourceCulture);
            }
        }
        
        public static string ErrorOccured {
            get {
                return ResourceManager.GetString("ErrorOccured", resourceCulture);
            }
        }
        
        public static string factoryInfo {
            get {
                return ResourceManager.GetString("factoryInfo", resourceCulture);
            }
        }
        
        /// <summary>
        /// Failed and Success are single-word keys like the rest. Their text depends on the culture
        /// in effect at the moment of the read.
        /// </summary>
        public static string Failed {
            get {
                return ResourceManager.GetString("Failed", resourceCulture);
            }
        }
        
        /// <summary>
        /// GetString throws MissingManifestResourceException when no resources at all can be found,
        /// even for the neutral culture. This differs from the null returned for a single missing
        /// key.
        /// </summary>
        public static string FileNotExist {
            get {
                return ResourceManager.GetString("FileNotExist", resourceCulture);
            }
        }
        
        public static string FindDeviceError {
            get {
                return ResourceManager.GetString("FindDeviceError", resourceCulture);
            }
        }
        
        /// <summary>
        /// FontAsFileDowanDonotSupplyLPT and FontDowanDonotSupplyLPT differ only by AsFile, and
        /// both keep the spelling Dowan in their keys.
        /// </summary>
        public static string FontAsFileDowanDonotSupplyLPT {
            get {
                return ResourceManager.GetString("FontAsFileDowanDonotSupplyLPT", resourceCulture);
            }
        }
        
        /// <summary>
        /// fontAsFileDownloadFailureAndRestartPrinter and fontDownloadFailureAndRestartPrinter are
        /// likewise two keys, and each must exist on its own.
        /// </summary>
        public static string fontAsFileDownloadFailureAndRestartPrinter {
            get {
                return ResourceManager.GetString("fontAsFileDownloadFailureAndRestartPrinter", resourceCulture);
            }
        }
        
        public static string FontDowanDonotSupplyLPT {
            get {
                return ResourceManager.GetString("FontDowanDonotSupplyLPT", resourceCulture);
            }
        }
        
        public static string fontDownloadFailureAndRestartPrinter {
            get {
                return ResourceManager.GetString("fontDownloadFailureAndRestartPrinter", resourceCulture);
            }
        }
        
        public static string FontDownloadSuccess {
            get {
                return ResourceManager.GetString("FontDownloadSuccess", resourceCulture);
            }
        }
        
        public static string FWUpdateError {
            get {
                return ResourceManager.GetString("FWUpdateError", resourceCulture);
            }
        }
        
        /// <summary>
        /// hasNoChoicePrinter, printerListIsNull and PrinterConfigNotFoundItem are separate
        /// entries, and this class does not choose between them.
        /// </summary>
        public static string hasNoChoicePrinter {
            get {
                return ResourceManager.GetString("hasNoChoicePrinter", resourceCulture);
            }
        }
        
        /// <summary>
        /// ImageAdd, ImageRemove and ImageStart are separate text entries, and none of them is tied
        /// to the PrintView bitmap.
        /// </summary>
        public static string ImageAdd {
            get {
                return ResourceManager.GetString("ImageAdd", resourceCulture);
            }
        }
        
        public static string ImageCanBeDownloaded {
            get {
                return ResourceManager.GetString("ImageCanBeDownloaded", resourceCulture);
            }
        }
        
        public static string ImageDownloadCompletePrint {
            get {
                return ResourceManager.GetString("ImageDownloadCompletePrint", resourceCulture);
            }
        }
        
        public static string ImageDownloadFailure {
            get {
                return ResourceManager.GetString("ImageDownloadFailure", resourceCulture);
            }
        }
        
        public static string ImageDownloadSuccess {
            get {
                return ResourceManager.GetString("ImageDownloadSuccess", resourceCulture);
            }
        }
        
        public static string ImageDownloadToPrinter {
            get {
                return ResourceManager.GetString("ImageDownloadToPrinter", resourceCulture);
            }
        }
        
        /// <summary>
        /// The ImageError_ keys use two r's, unlike the ImageErrror_ keys further on, so a search
        /// on one spelling does not find the other family.
        /// </summary>
        public static string ImageError_TooHigh {
            get {
                return ResourceManager.GetString("ImageError_TooHigh", resourceCulture);
            }
        }
        
        public static string ImageError_TooLarge {
            get {
                return ResourceManager.GetString("ImageError_TooLarge", resourceCulture);
            }
        }
        
        public static string ImageError_TooWidth {
            get {
                return ResourceManager.GetString("ImageError_TooWidth", resourceCulture);
            }
        }
        
        /// <summary>
        /// ImageErrorReason has no underscore and is a key of its own, not a member of either
        /// ImageError family.
        /// </summary>
        public static string ImageErrorReason {
            get {
                return ResourceManager.GetString("ImageErrorReason", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is spelled "ImageErrror" with three r's, in both the property name and the
        /// resource key. Correcting only one side breaks the lookup.
        /// </summary>
        public static string ImageErrror_ListInformation {
            get {
                return ResourceManager.GetString("ImageErrror_ListInformation", resourceCulture);
            }
        }
        
        public static string ImageErrror_NoEnoughSpace {
            get {
                return ResourceManager.GetString("ImageErrror_NoEnoughSpace", resourceCulture);
            }
        }
        
        public static string ImageErrror_NoSpace {
            get {
                return ResourceManager.GetString("ImageErrror_NoSpace", resourceCulture);
            }
        }
        
        public static string ImageErrror_NotSelectFile {
            get {
                return ResourceManager.GetString("ImageErrror_NotSelectFile", resourceCulture);
            }
        }
        
        public static string ImageErrror_SpaceInformation {
            get {
                return ResourceManager.GetString("ImageErrror_SpaceInformation", resourceCulture);
            }
        }
        
        public static string ImageExisting {
            get {
                return ResourceManager.GetString("ImageExisting", resourceCulture);
            }
        }
        
        /// <summary>
        /// ImageFreeSpace, ImageSpace, ImageSpaceInformation and SpaceInfo are four keys, and
        /// similar names do not make them share text.
        /// </summary>
        public static string ImageFreeSpace {
            get {
                return ResourceManager.GetString("ImageFreeSpace", resourceCulture);
            }
        }
        
        /// <summary>
        /// ImageNumOveride and ImageNumPrompt are separate keys, and the spelling Overide is part
        /// of the key.
        /// </summary>
        public static string ImageNumOveride {
            get {
                return ResourceManager.GetString("ImageNumOveride", resourceCulture);
            }
        }
        
        public static string ImageNumPrompt {
            get {
                return ResourceManager.GetString("ImageNumPrompt", resourceCulture);
            }
        }
        
        public static string ImageReadError {
            get {
                return ResourceManager.GetString("ImageReadError", resourceCulture);
            }
        }
        
        public static string ImageRemove {
            get {
                return ResourceManager.GetString("ImageRemove", resourceCulture);
            }
        }
        
        /// <summary>
        /// ImageSelectFile, noChoiceFile, NoSelectedFiles and ImageErrror_NotSelectFile are four
        /// distinct entries.
        /// </summary>
        public static string ImageSelectFile {
            get {
                return ResourceManager.GetString("ImageSelectFile", resourceCulture);
            }
        }
        
        public static string ImageSpace {
            get {
                return ResourceManager.GetString("ImageSpace", resourceCulture);
            }
        }
        
        public static string ImageSpaceInformation {
            get {
                return ResourceManager.GetString("ImageSpaceInformation", resourceCulture);
            }
        }
        
        public static string ImageStart {
            get {
                return ResourceManager.GetString("ImageStart", resourceCulture);
            }
        }
        
        public static string ImportText {
            get {
                return ResourceManager.GetString("ImportText", resourceCulture);
            }
        }
        
        /// <summary>
        /// The returned text is for display only. This class shows no dialog and asks nothing.
        /// </summary>
        public static string IsSureDelete {
            get {
                return ResourceManager.GetString("IsSureDelete", resourceCulture);
            }
        }
        
        /// <summary>
        /// justSupplyComTest and JustSupportComPort differ in the case of the first letter and in
        /// wording, and each is its own key.
        /// </summary>
        public static string justSupplyComTest {
            get {
                return ResourceManager.GetString("justSupplyComTest", resourceCulture);
            }
        }
        
        public static string JustSupportComPort {
            get {
                return ResourceManager.GetString("JustSupportComPort", resourceCulture);
            }
        }
        
        public static string left {
            get {
                return ResourceManager.GetString("left", resourceCulture);
            }
        }
        
        /// <summary>
        /// logicalNameIsExit and logicalNameNotNull are separate keys. Neither checks anything;
        /// they only return text.
        /// </summary>
        public static string logicalNameIsExit {
            get {
                return ResourceManager.GetString("logicalNameIsExit", resourceCulture);
            }
        }
        
        public static string logicalNameNotNull {
            get {
                return ResourceManager.GetString("logicalNameNotNull", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is used exactly as named. Its meaning comes only from the resource text.
        /// </summary>
        public static string LPG4SeagullDensity15 {
            get {
                return ResourceManager.GetString("LPG4SeagullDensity15", resourceCulture);
            }
        }
        
        /// <summary>
        /// ModifyDevice and ModifyLogicalName are two keys, spelled differently from motifyPrinter.
        /// </summary>
        public static string ModifyDevice {
            get {
                return ResourceManager.GetString("ModifyDevice", resourceCulture);
            }
        }
        
        public static string ModifyLogicalName {
            get {
                return ResourceManager.GetString("ModifyLogicalName", resourceCulture);
            }
        }
        
        public static string motifyPrinter {
            get {
                return ResourceManager.GetString("motifyPrinter", resourceCulture);
            }
        }
        
        public static string needChoicePortCategory {
            get {
                return ResourceManager.GetString("needChoicePortCategory", resourceCulture);
            }
        }
        
        public static string noChoiceFile {
            get {
                return ResourceManager.GetString("noChoiceFile", resourceCulture);
            }
        }
        
        public static string NoComPortExist {
            get {
                return ResourceManager.GetString("NoComPortExist", resourceCulture);
            }
        }
        
        /// <summary>
        /// noData and noEmpty are separate entries, returned as stored.
        /// </summary>
        public static string noData {
            get {
                return ResourceManager.GetString("noData", resourceCulture);
            }
        }
        
        public static string noEmpty {
            get {
                return ResourceManager.GetString("noEmpty", resourceCulture);
            }
        }
        
        public static string NoSelectedFiles {
            get {
                return ResourceManager.GetString("NoSelectedFiles", resourceCulture);
            }
        }
        
        /// <summary>
        /// NotAdministrator only returns text and performs no privilege check.
        /// </summary>
        public static string NotAdministrator {
            get {
                return ResourceManager.GetString("NotAdministrator", resourceCulture);
            }
        }
        
        /// <summary>
        /// notesIsToLong and tooLong are distinct keys, even though both names refer to length.
        /// </summary>
        public static string notesIsToLong {
            get {
                return ResourceManager.GetString("notesIsToLong", resourceCulture);
            }
        }
        
        public static string OpenPort {
            get {
                return ResourceManager.GetString("OpenPort", resourceCulture);
            }
        }
        
        /// <summary>
        /// PaperTypeBlackMark and its suffixed forms are seven separate keys. The suffix is part of
        /// the key string, not a parameter.
        /// </summary>
        public static string PaperTypeBlackMark {
            get {
                return ResourceManager.GetString("PaperTypeBlackMark", resourceCulture);
            }
        }
        
        public static string PaperTypeBlackMark_B {
            get {
                return ResourceManager.GetString("PaperTypeBlackMark_B", resourceCulture);
            }
        }
        
        public static string PaperTypeBlackMark_F {
            get {
                return ResourceManager.GetString("PaperTypeBlackMark_F", resourceCulture);
            }
        }
        
        public static string PaperTypeBlackMark_LB {
            get {
                return ResourceManager.GetString("PaperTypeBlackMark_LB", resourceCulture);
            }
        }
        
        public static string PaperTypeBlackMark_LF {
            get {
                return ResourceManager.GetString("PaperTypeBlackMark_LF", resourceCulture);
            }
        }
        
        public static string PaperTypeBlackMark_RB {
            get {
                return ResourceManager.GetString("PaperTypeBlackMark_RB", resourceCulture);
            }
        }
        
        public static string PaperTypeBlackMark_RF {
            get {
                return ResourceManager.GetString("PaperTypeBlackMark_RF", resourceCulture);
            }
        }
        
        /// <summary>
        /// PaperTypeLabel and PaperTypeReceipt are looked up the same way as the black-mark keys.
        /// </summary>
        public static string PaperTypeLabel {
            get {
                return ResourceManager.GetString("PaperTypeLabel", resourceCulture);
            }
        }
        
        public static string PaperTypeReceipt {
            get {
                return ResourceManager.GetString("PaperTypeReceipt", resourceCulture);
            }
        }
        
        public static string parameterError {
            get {
                return ResourceManager.GetString("parameterError", resourceCulture);
            }
        }
        
        /// <summary>
        /// PicPrintPosition and PictureSizedError use different prefixes for their keys, and the
        /// lookup ignores any such grouping.
        /// </summary>
        public static string PicPrintPosition {
            get {
                return ResourceManager.GetString("PicPrintPosition", resourceCulture);
            }
        }
        
        public static string PictureSizedError {
            get {
                return ResourceManager.GetString("PictureSizedError", resourceCulture);
            }
        }
        
        /// <summary>
        /// PLTConfigString, SerialPortConfigString and USBConfigString are three separate entries,
        /// each returned as stored text.
        /// </summary>
        public static string PLTConfigString {
            get {
                return ResourceManager.GetString("PLTConfigString", resourceCulture);
            }
        }
        
        public static string pressedFeedButton {
            get {
                return ResourceManager.GetString("pressedFeedButton", resourceCulture);
            }
        }
        
        public static string PrintConfigureError {
            get {
                return ResourceManager.GetString("PrintConfigureError", resourceCulture);
            }
        }
        
        public static string PrinterConfigNotFoundItem {
            get {
                return ResourceManager.GetString("PrinterConfigNotFoundItem", resourceCulture);
            }
        }
        
        /// <summary>
        /// PrinterDidNotRespond and PrinterNoRespond are two keys, so the two texts can differ.
        /// </summary>
        public static string PrinterDidNotRespond {
            get {
                return ResourceManager.GetString("PrinterDidNotRespond", resourceCulture);
            }
        }
        
        public static string printerListIsNull {
            get {
                return ResourceManager.GetString("printerListIsNull", resourceCulture);
            }
        }
        
        public static string printerName {
            get {
                return ResourceManager.GetString("printerName", resourceCulture);
            }
        }
        
        public static string PrinterNoRespond {
            get {
                return ResourceManager.GetString("PrinterNoRespond", resourceCulture);
            }
        }
        
        /// <summary>
        /// PrintImage is text read with GetString, unlike PrintView, the bitmap entry that follows.
        /// </summary>
        public static string PrintImage {
            get {
                return ResourceManager.GetString("PrintImage", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is the only entry read with GetObject. The cast throws InvalidCastException if the
        /// resource is not a Bitmap, and a missing entry gives null.
        /// </summary>
        public static System.Drawing.Bitmap PrintView {
            get {
                // Each read may return a new Bitmap from the resource set. A caller that keeps it
                // should dispose it when done.
                object obj = ResourceManager.GetObject("PrintView", resourceCulture);
                // Images can be localized too. If a satellite resource set for the chosen culture
                // has its own PrintView, that image is returned before the neutral one.
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Prompt_RestartPrinter {
            get {
                return ResourceManager.GetString("Prompt_RestartPrinter", resourceCulture);
            }
        }
        
        /// <summary>
        /// ReadDataNotSucess and writeDataNotSucess keep the spelling Sucess in their keys, and the
        /// lookup matches only that spelling.
        /// </summary>
        public static string ReadDataNotSucess {
            get {
                return ResourceManager.GetString("ReadDataNotSucess", resourceCulture);
            }
        }
        
        public static string ReadIDError {
            get {
                return ResourceManager.GetString("ReadIDError", resourceCulture);
            }
        }
        
        public static string right {
            get {
                return ResourceManager.GetString("right", resourceCulture);
            }
        }
        
        public static string SerialPortConfigString {
            get {
                return ResourceManager.GetString("SerialPortConfigString", resourceCulture);
            }
        }
        
        /// <summary>
        /// setDIPFailure and setDIPSuccess are a pair of keys, and each must be present for its own
        /// outcome to show text.
        /// </summary>
        public static string setDIPFailure {
            get {
                return ResourceManager.GetString("setDIPFailure", resourceCulture);
            }
        }
        
        public static string setDIPSuccess {
            get {
                return ResourceManager.GetString("setDIPSuccess", resourceCulture);
            }
        }
        
        /// <summary>
        /// SettingError, SettingsFailure and SettingsSuccess are three keys. SettingError is
        /// singular and separate from the SettingsFailure entry.
        /// </summary>
        public static string SettingError {
            get {
                return ResourceManager.GetString("SettingError", resourceCulture);
            }
        }
        
        public static string SettingsFailure {
            get {
                return ResourceManager.GetString("SettingsFailure", resourceCulture);
            }
        }
        
        public static string SettingsSuccess {
            get {
                return ResourceManager.GetString("SettingsSuccess", resourceCulture);
            }
        }
        
        public static string SpaceInfo {
            get {
                return ResourceManager.GetString("SpaceInfo", resourceCulture);
            }
        }
        
        /// <summary>
        /// The generic key name is kept because the .resx entry uses it.
        /// </summary>
        public static string String1 {
            get {
                return ResourceManager.GetString("String1", resourceCulture);
            }
        }
        
        public static string Success {
            get {
                return ResourceManager.GetString("Success", resourceCulture);
            }
        }
        
        /// <summary>
        /// This string property shares its name with System.SystemException. It creates and throws
        /// nothing and only returns the text under this key.
        /// </summary>
        public static string SystemException {
            get {
                return ResourceManager.GetString("SystemException", resourceCulture);
            }
        }
        
        public static string tooLong {
            get {
                return ResourceManager.GetString("tooLong", resourceCulture);
            }
        }
        
        public static string TotalFileCount {
            get {
                return ResourceManager.GetString("TotalFileCount", resourceCulture);
            }
        }
        
        /// <summary>
        /// Separate key from TotalFileCount. Both must exist in the .resx for both properties to
        /// return text.
        /// </summary>
        public static string TotalFileCount1 {
            get {
                return ResourceManager.GetString("TotalFileCount1", resourceCulture);
            }
        }
        
        /// <summary>
        /// TotalSize returns text only, and any size figure shown with it comes from the caller.
        /// </summary>
        public static string TotalSize {
            get {
                return ResourceManager.GetString("TotalSize", resourceCulture);
            }
        }
        
        /// <summary>
        /// tvFirstNode and TvLoadError differ in the case of the first letter, and both are matched
        /// exactly.
        /// </summary>
        public static string tvFirstNode {
            get {
                return ResourceManager.GetString("tvFirstNode", resourceCulture);
            }
        }
        
        public static string TvLoadError {
            get {
                return ResourceManager.GetString("TvLoadError", resourceCulture);
            }
        }
        
        public static string UnknowError {
            get {
                return ResourceManager.GetString("UnknowError", resourceCulture);
            }
        }
        
        /// <summary>
        /// Separate key from UnknowError. Either can be missing on its own and then return null.
        /// </summary>
        public static string UnknowError1 {
            get {
                return ResourceManager.GetString("UnknowError1", resourceCulture);
            }
        }
        
        public static string USBConfigString {
            get {
                return ResourceManager.GetString("USBConfigString", resourceCulture);
            }
        }
        
        /// <summary>
        /// USBLPTReadFailure is separate from writeDataFailure and ReadDataNotSucess, so each read
        /// or write failure has its own key.
        /// </summary>
        public static string USBLPTReadFailure {
            get {
                return ResourceManager.GetString("USBLPTReadFailure", resourceCulture);
            }
        }
        
        /// <summary>
        /// writeDataFailure and writeDataNotSucess are two keys, and a missing one returns null
        /// without affecting the other.
        /// </summary>
        public static string writeDataFailure {
            get {
                return ResourceManager.GetString("writeDataFailure", resourceCulture);
            }
        }
        
        /// <summary>
        /// Like every string property here, this one passes resourceCulture directly, so the
        /// Culture getter is not called during the lookup.
        /// </summary>
        public static string writeDataNotSucess {
            get {
                return ResourceManager.GetString("writeDataNotSucess", resourceCulture);
            }
        }
    }
}
