/*
 * Gives the program's localized strings. Each property looks up the key of the same name through
 * one ResourceManager, which is created on first use from the resources embedded in this assembly.
 * A lookup without a culture uses the thread's current UI culture, so the text follows whatever
 * language is active when the property is read.
 */
namespace BRITETO.Printer.FunctionSimple
{
    /// <summary>
    /// 程序的本地化字符串，取自 MyResources.resx 及其语言版本
    /// </summary>
    internal static class MyResources
    {
        /// <summary>
        /// Holds the ResourceManager after the first access so that later lookups reuse it. It
        /// stays null until ResourceManager is first read.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                // The check is not locked, so two threads that arrive together could each create a
                // manager. Both would read the same resources, and the last one assigned is the
                // one kept.
                if (object.ReferenceEquals(resourceMan, null))
                {
                    // The base name must equal the full name of the embedded resources. If the
                    // namespace or the resx file is renamed without changing it, every GetString
                    // throws MissingManifestResourceException.
                    resourceMan = new global::System.Resources.ResourceManager("BRITETO.Printer.FunctionSimple.MyResources", typeof(MyResources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static string allFile
        {
            // GetString with no culture argument uses CultureInfo.CurrentUICulture and falls back
            // to the neutral resources. It returns null when no culture has the key. The other
            // properties below work the same way with their own keys.
            get { return ResourceManager.GetString("allFile"); }
        }

        internal static string btnStart
        {
            get { return ResourceManager.GetString("btnStart"); }
        }

        internal static string btnStop
        {
            get { return ResourceManager.GetString("btnStop"); }
        }

        internal static string choiceCom
        {
            get { return ResourceManager.GetString("choiceCom"); }
        }

        internal static string choiceFile
        {
            get { return ResourceManager.GetString("choiceFile"); }
        }

        internal static string choicePrinter
        {
            get { return ResourceManager.GetString("choicePrinter"); }
        }

        internal static string communicate
        {
            get { return ResourceManager.GetString("communicate"); }
        }

        internal static string complete
        {
            get { return ResourceManager.GetString("complete"); }
        }

        internal static string enterNumbers
        {
            get { return ResourceManager.GetString("enterNumbers"); }
        }

        internal static string factoryInfo
        {
            get { return ResourceManager.GetString("factoryInfo"); }
        }

        internal static string hexSendSuccess
        {
            get { return ResourceManager.GetString("hexSendSuccess"); }
        }

        internal static string JustSupportComPort
        {
            get { return ResourceManager.GetString("JustSupportComPort"); }
        }

        internal static string loadFileError
        {
            get { return ResourceManager.GetString("loadFileError"); }
        }

        internal static string noEmpty
        {
            get { return ResourceManager.GetString("noEmpty"); }
        }

        internal static string ReceiveMessage
        {
            get { return ResourceManager.GetString("ReceiveMessage"); }
        }

        internal static string ReciveDataError
        {
            get { return ResourceManager.GetString("ReciveDataError"); }
        }

        internal static string sendCodeSuccess
        {
            get { return ResourceManager.GetString("sendCodeSuccess"); }
        }

        internal static string SendReceiveMessage
        {
            get { return ResourceManager.GetString("SendReceiveMessage"); }
        }

        internal static string textSendSuccess
        {
            get { return ResourceManager.GetString("textSendSuccess"); }
        }

        internal static string times
        {
            get { return ResourceManager.GetString("times"); }
        }

        internal static string tooLong
        {
            get { return ResourceManager.GetString("tooLong"); }
        }

        internal static string WriteErrorLog
        {
            get { return ResourceManager.GetString("WriteErrorLog"); }
        }
    }
}
