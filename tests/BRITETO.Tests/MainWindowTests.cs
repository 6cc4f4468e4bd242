using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using BRITETO.Printer.FunctionSimple;
using BRITETO.Printer.PrinterConfigure;
using Xunit;

namespace BRITETO.Tests
{
    /// <summary>
    /// The main window as the program builds it, on the printers kept in Config\FSC.xml.
    /// </summary>
    public class MainWindowTests : StandInTest
    {
        // The path XmlHelper(0) names. The test domain's base has no trailing separator, so the
        // folder is made here; the program's own base has one and ships the Config folder.
        private static readonly string PrinterList = AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "Config\\FSC.xml";

        /// <summary>Configures the printers, all on the stand-in over TCP/IP.</summary>
        private void Printers(params string[] models)
        {
            StringBuilder xml = new StringBuilder("<Printers>");
            for (int i = 0; i < models.Length; i++)
            {
                xml.AppendFormat("<Printer ID=\"{0}\" PrinterType=\"{1}\" PortType=\"TCP/IP\" PortSettings=\"127.0.0.1,{2}\" />", i + 1, models[i], standIn.Port);
            }
            Directory.CreateDirectory(AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "Config");
            // With no models, the file holds an empty Printers element.
            File.WriteAllText(PrinterList, xml.Append("</Printers>").ToString());
        }

        private static FormFunctionTest Open(string programType)
        {
            // ProgramType is set on Program before the window is built. An empty start type
            // becomes an empty argument array, and any other becomes a single argument.
            Program.ProgramType = programType;
            FormFunctionTest form = new FormFunctionTest(programType == "" ? new string[0] : new[] { programType });
            form.Show();
            return form;
        }

        private static void Pick(Form form, string model)
        {
            ComboBox list = Find<ComboBox>(form, "lstPrinter");
            list.SelectedIndex = list.FindString(model);
        }

        [Fact]
        public void StartsWithTheKeptPrintersAndTheButtonsOfTheModelAndTheStartType()
        {
            Printers("TP801", "HM-A300");
            using (FormFunctionTest form = Open(""))
            {
                // Both kept printers are listed. With TP801, the first, in use at start,
                // btnTempletManage and btnIDSN stay hidden.
                Assert.Equal(2, Find<ComboBox>(form, "lstPrinter").Items.Count);
                Assert.False(Find<Button>(form, "btnTempletManage").Visible);
                Assert.False(Find<Button>(form, "btnIDSN").Visible);
                Pick(form, "HM-A300");
                // Picking HM-A300 shows template management and the learn button.
                Assert.True(Find<Button>(form, "btnTempletManage").Visible);
                Assert.True(Find<Button>(form, "btnStartLearn").Visible);
            }
            // Started with -Dealer, btnIDSN shows and btnCLSLearnFlag stays hidden.
            using (FormFunctionTest form = Open("-Dealer"))
            {
                Assert.True(Find<Button>(form, "btnIDSN").Visible);
                Assert.False(Find<Button>(form, "btnCLSLearnFlag").Visible);
            }
        }

        [Fact]
        public void PrintersAreAddedModifiedAndDeletedAndKeptForTheNextStart()
        {
            Printers();
            using (FormFunctionTest form = Open(""))
            using (ModalWatcher w = new ModalWatcher())
            {
                w.Keep(form);
                w.OnDialog = dialog =>
                {
                    Find<ComboBox>(dialog, "cmbPrinterType").Text = "HM-T300";
                    Find<ComboBox>(dialog, "cmbPortType").Text = "TCP/IP";
                    Find<TextBox>(dialog, "txtIP").Text = "127.0.0.1";
                    Find<TextBox>(dialog, "txtPort").Text = standIn.Port.ToString();
                    Click(dialog, "btnOK");
                };
                Click(form, "btnAdd");
                // With the added HM-T300 chosen, template management stays hidden.
                Assert.False(Find<Button>(form, "btnTempletManage").Visible);
                Click(form, "btnAdd");
                // Modify turns an entry into LPQ58 and Delete then removes that same entry, since
                // one HM-T300 is all that is left.
                w.OnDialog = dialog =>
                {
                    Find<ComboBox>(dialog, "cmbPrinterType").Text = "LPQ58";
                    Click(dialog, "btnOK");
                };
                Click(form, "btnModify");
                Click(form, "btnDelete");
            }
            // The list file still holds HM-T300 after the window is disposed, and a new start
            // lists only that printer.
            Assert.Contains("PrinterType=\"HM-T300\"", File.ReadAllText(PrinterList));
            using (FormFunctionTest form = Open(""))
            {
                ComboBox list = Find<ComboBox>(form, "lstPrinter");
                Assert.Single(list.Items);
                Assert.Equal("HM-T300 | TCP/IP 127.0.0.1," + standIn.Port, list.Text);
                Click(form, "btnPrintConfigInfo");
            }
            Thread.Sleep(300);
            Assert.Contains("self-test page printed", standIn.Lines);
        }

        [Fact]
        public void TheTabButtonsSendTheirCommands()
        {
            Printers("TP801", "HM-A300", "KM-100");
            using (FormFunctionTest form = Open(""))
            using (ModalWatcher w = new ModalWatcher())
            {
                w.Keep(form);
                // Of the three clicks on TP801, only the factory reset shows a message.
                Click(form, "btnPrintConfigInfo");
                Click(form, "btnStartLearn");
                Click(form, "btnFactorySetting");
                Assert.Equal(new[] { MyResources.sendCodeSuccess }, w.Messages);
                Pick(form, "HM-A300");
                // The same learn button sends gap detection on HM-A300 instead of paper learning
                // on TP801, and KM-100's block print sends density blocks. The exact logged order
                // shows that each click sent one command.
                Click(form, "btnStartLearn");
                Pick(form, "KM-100");
                Click(form, "btnBlockPrint");
            }
            Thread.Sleep(300);
            Assert.Equal(new[] { "self-test page printed", "paper learning done", "factory settings restored", "gap detection done", "density blocks printed" }, standIn.Lines.ToArray());
        }

        [Fact]
        public void ParameterSettingOpensTheDialogOfTheModelsList()
        {
            // Models and the dialog each must open are paired by index. HLP106B and HLP106S share
            // one dialog, as do LPG4 and R42, and HM-A300 and HM-T300.
            string[] models = { "HLP106B", "HLP106S", "LPG4", "R42", "HM-A300", "HM-T300", "TP801" };
            string[] dialogs = { "FormSetting_106B_SF", "FormSetting_106B_SF", "FormSetting_118_Seagull", "FormSetting_118_Seagull", "FormSetting_T300", "FormSetting_T300", "FormSetting_Seagull" };
            Printers(models);
            using (FormFunctionTest form = Open(""))
            using (ModalWatcher w = new ModalWatcher())
            {
                string opened = null;
                w.Keep(form);
                // The handler records the type name of each dialog opened, and the loop compares
                // it after each click.
                w.OnDialog = dialog => opened = dialog.GetType().Name;
                for (int i = 0; i < models.Length; i++)
                {
                    Pick(form, models[i]);
                    Click(form, "btnParameterSetting");
                    Assert.Equal(dialogs[i], opened);
                }
                Assert.Empty(w.Messages);
            }
            // There are seven reads of the settings block in all, for the seven dialogs opened.
            Assert.Equal(7, standIn.Lines.FindAll(line => line == "settings block read").Count);
        }

        [Fact]
        public void TemplateManagementListsThePrintersImages()
        {
            standIn.Images["A1"] = new byte[100];
            Printers("HM-A300");
            using (FormFunctionTest form = Open(""))
            using (ModalWatcher w = new ModalWatcher())
            {
                ListBox images = null;
                w.Keep(form);
                w.OnDialog = dialog => images = Find<ListBox>(dialog, "lstImages");
                Click(form, "btnTempletManage");
                Assert.Equal(new object[] { "A1" }, images.Items.Cast<object>());
            }
        }

        [Fact]
        public void InfoTabShowsPrintLengthAndFirmwareVersionAlsoForShortModelNamesAndADriverKeyWithoutVersion()
        {
            standIn.PrintLength = 1000;
            standIn.Firmware = new byte[] { 1, 2, 3 };
            standIn.Beta = true;
            Printers("JT888", "LPQ58");
            // A driver key without a Version value.
            Microsoft.Win32.Registry.LocalMachine.CreateSubKey(@"SOFTWARE\JT888").Close();
            try
            {
                using (FormFunctionTest form = Open(""))
                using (ModalWatcher w = new ModalWatcher())
                {
                    w.Keep(form);
                    TabControl tabs = Find<TabControl>(form, "tabPrinter");
                    // Selecting the second tab fills the info labels. With no Version value, the
                    // driver label shows ReciveDataError and no message box appears.
                    tabs.SelectedIndex = 1;
                    Assert.Empty(w.Messages);
                    Assert.Equal(MyResources.ReciveDataError, Find<Label>(form, "lblDriverVer").Text);
                    Assert.Equal("3", Find<Label>(form, "lblPrintLength").Text);
                    Assert.Equal("V 1.2.3", Find<Label>(form, "lblFirmwareVer").Text);
                    Pick(form, "LPQ58");
                    tabs.SelectedIndex = 0;
                    tabs.SelectedIndex = 1;
                    Assert.Equal("V 1.2.3 Beta", Find<Label>(form, "lblFirmwareVer").Text);
                }
            }
            finally
            {
                Microsoft.Win32.Registry.LocalMachine.DeleteSubKeyTree(@"SOFTWARE\JT888", false);
            }
        }

        [Fact]
        public void ProductionDateRule()
        {
            Printers("LPQ58");
            // The last seven characters: year digit (in the current decade), week, number.
            DateTime january1 = new DateTime(DateTime.Now.Year / 10 * 10 + 6, 1, 1);
            // january1 is the first day of the year ending in 6 within the current decade, and 22
            // weeks on lands in week 23.
            DateTime week23 = january1.AddDays(22 * 7);
            // Week 01 gives january1 itself. Week 23 gives the Monday of its week. The third
            // serial is only the seven characters and gives ReciveDataError.
            string[] serials = { "BRT6010001", "BRT6230017", "6230017" };
            // (DayOfWeek + 6) % 7 counts days since Monday: Sunday (0) gives 6 and Monday (1)
            // gives 0, so subtracting it steps back to Monday.
            string[] dates = { january1.ToString("yyyy-MM-dd"), week23.AddDays(-(((int)week23.DayOfWeek + 6) % 7)).ToString("yyyy-MM-dd"), MyResources.ReciveDataError };
            using (FormFunctionTest form = Open(""))
            {
                for (int i = 0; i < serials.Length; i++)
                {
                    standIn.Serial = serials[i];
                    TabControl tabs = Find<TabControl>(form, "tabPrinter");
                    // Switching away and back to the info tab rereads the serial after each
                    // change.
                    tabs.SelectedIndex = 0;
                    tabs.SelectedIndex = 1;
                    Assert.Equal(dates[i], Find<Label>(form, "lblProduceDate").Text);
                }
            }
        }

        [Fact]
        public void FirmwareUpdatePutsThePrinterInUpdateModeThenTheToolFailsToStartHere()
        {
            Printers("HLP106S");
            using (FormFunctionTest form = Open(""))
            using (ModalWatcher w = new ModalWatcher())
            {
                w.Keep(form);
                Click(form, "btnFWUpdate");
                Assert.Single(w.Messages);
            }
            Thread.Sleep(300);
            Assert.Contains("firmware update mode entered", standIn.Lines);
        }

        [Fact]
        public void LanguageSwitchReopensInChineseAndQuitEndsTheProgram()
        {
            Printers("TP801");
            CultureInfo before = Thread.CurrentThread.CurrentUICulture;
            try
            {
                FormFunctionTest form = Open("");
                ((ToolStripMenuItem)Find<MenuStrip>(form, "menuStrip1").Items[0]).DropDownItems[1].PerformClick();
                // The second item of the first menu switches the language: the window is disposed
                // while Program.isRun stays true.
                Assert.True(Program.isRun);
                Assert.True(form.IsDisposed);
                using (form = Open(""))
                {
                    // The reopened window is in Chinese and still lists the one kept printer. Quit
                    // clears isRun and disposes the window.
                    Assert.Equal("参数设置", Find<Button>(form, "btnParameterSetting").Text);
                    Assert.Single(Find<ComboBox>(form, "lstPrinter").Items);
                    Click(form, "btnQuit");
                    Assert.False(Program.isRun);
                    Assert.True(form.IsDisposed);
                }
            }
            finally
            {
                // Both the UI culture and the culture are set back to the UI culture saved before
                // the switch.
                Thread.CurrentThread.CurrentUICulture = before;
                Thread.CurrentThread.CurrentCulture = before;
            }
        }

        [Fact]
        public void HelpOpensThePageOfTheLanguage()
        {
            Printers();
            // The desktop's opener is replaced by one that writes down what it was asked to open.
            File.WriteAllText(dir + "xdg-open", "#!/bin/sh\necho \"$1\" >> " + dir + "opened.txt\n");
            // The script appends its first argument to opened.txt. It is made executable and its
            // folder goes first on PATH, with ':' as the separator, so a call to xdg-open finds
            // it.
            Process.Start("chmod", "+x " + dir + "xdg-open").WaitForExit();
            string path = Environment.GetEnvironmentVariable("PATH");
            CultureInfo before = Thread.CurrentThread.CurrentUICulture;
            Environment.SetEnvironmentVariable("PATH", dir + ":" + path);
            try
            {
                // The help item, the second menu's first item, is clicked once per culture.
                foreach (string culture in new[] { "en-US", "zh-CN" })
                {
                    Thread.CurrentThread.CurrentUICulture = new CultureInfo(culture);
                    using (FormFunctionTest form = Open(""))
                    {
                        ((ToolStripMenuItem)Find<MenuStrip>(form, "menuStrip1").Items[1]).DropDownItems[0].PerformClick();
                    }
                }
                // Opening the page is not awaited, so messages are pumped until both paths have
                // been written.
                Pump(() => File.Exists(dir + "opened.txt") && File.ReadAllLines(dir + "opened.txt").Length == 2);
                string[] opened = File.ReadAllLines(dir + "opened.txt");
                Assert.EndsWith("Help/en-US.htm", opened[0]);
                Assert.EndsWith("Help/zh-CN.htm", opened[1]);
                // The Chinese help page must exist on disk at the path that was opened.
                Assert.True(File.Exists(opened[1]));
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", path);
                Thread.CurrentThread.CurrentUICulture = before;
            }
        }

        [Fact]
        public void NoPrinterChosenAndNoPrinterRunningGiveTheirMessages()
        {
            // An empty list leaves no printer chosen, so the button reports choicePrinter.
            Printers();
            using (FormFunctionTest form = Open(""))
            using (ModalWatcher w = new ModalWatcher())
            {
                w.Keep(form);
                Click(form, "btnPrintConfigInfo");
                Assert.Equal(new[] { MyResources.choicePrinter }, w.Messages);
            }
            Printers("TP801");
            int port = standIn.Port;
            standIn.Dispose();
            using (FormFunctionTest form = Open(""))
            using (ModalWatcher w = new ModalWatcher())
            {
                w.Keep(form);
                Click(form, "btnPrintConfigInfo");
                Assert.Equal(new[] { string.Format(ResourceMine.cannotConnectTCPIPPort, "127.0.0.1", port) }, w.Messages);
            }
        }
    }
}
