/*
 * Exercises three shared helpers against real files and thread state: an XML editor, a
 * size-limited log file namer and writer, and culture-dependent resource strings. Each test gets a
 * fresh temporary directory that the constructor creates and Dispose removes with its contents,
 * since xUnit builds a new class instance for each test.
 */
using System;
using System.Globalization;
using System.IO;
using System.Threading;
using BRITETO.EntLib.Data;
using BRITETO.Printer.PrinterConfigure;
using BRITETO.ProvideBase;
using Xunit;

namespace BRITETO.Tests
{
    public class CoreTests : IDisposable
    {
        /// <summary>
        /// The trailing slash lets tests build paths by plain concatenation, as in dir +
        /// "list.xml".
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "britetotest" + Guid.NewGuid().ToString("N")) + "/";

        public CoreTests()
        {
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }

        [Fact]
        public void XmlHelperEditsTheFileAndAnswersEmptyForAMissingNode()
        {
            string path = dir + "list.xml";
            File.WriteAllText(path, "<Printers/>");
            XmlHelper xml = new XmlHelper(path);

            xml.Insert("/Printers", "Printer", "ID", "1");
            xml.Update("/Printers/Printer[@ID='1']", "Model", "TP801");
            // Reading through a second helper built from the same path checks that the update
            // reached the file.
            Assert.Equal("TP801", new XmlHelper(path).Read("/Printers/Printer[@ID='1']", "Model"));

            xml.Delete("/Printers/Printer[@ID='1']", "");
            // After the node is deleted, reading its attribute is expected to give an empty string
            // rather than throw.
            Assert.Equal("", xml.Read("/Printers/Printer[@ID='1']", "Model"));
        }

        [Fact]
        public void BaseLoggerRollsOverPastTheSizeLimitAndWritesRealLineBreaks()
        {
            File.WriteAllText(dir + "App.log", "0123456789ABC");
            // App.log holds 13 bytes, over the limit of 10, so the name moves on to App000.log;
            // once that file also holds 13 bytes, the next call gives App001.log.
            Assert.Equal(dir + "App000.log", BaseLogger.CombineLogFileFullName(dir, "App", "log", true, 10));
            File.WriteAllText(dir + "App000.log", "0123456789ABC");
            Assert.Equal(dir + "App001.log", BaseLogger.CombineLogFileFullName(dir, "App", "log", true, 10));

            new BaseLogger(dir + "line.log").WriteLine("first");
            Assert.StartsWith("first\r\n", File.ReadAllText(dir + "line.log"));
        }

        [Fact]
        public void ResourceMineFollowsTheUICulture()
        {
            CultureInfo before = Thread.CurrentThread.CurrentUICulture;
            try
            {
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("zh-CN");
                Assert.Equal("设置成功！", ResourceMine.SettingsSuccess);
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US");
                Assert.Equal("The settings were written.", ResourceMine.SettingsSuccess);
            }
            finally
            {
                // Restoring the culture keeps later tests on this thread from running under zh-CN
                // or en-US.
                Thread.CurrentThread.CurrentUICulture = before;
            }
        }
    }
}
