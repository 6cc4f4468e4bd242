using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using BRITETO.EntLib.Ports;
using BRITETO.Printer;

namespace BRITETO.Tests
{
    /// <summary>
    /// Starts the printer stand-in on a free loopback port and builds printers on it the way the
    /// program does.
    /// </summary>
    public abstract class StandInTest : IDisposable
    {
        protected readonly PrinterStandIn.PrinterStandIn standIn = new PrinterStandIn.PrinterStandIn(0, 0);
        protected readonly string dir = Path.Combine(Path.GetTempPath(), "britetotest" + Guid.NewGuid().ToString("N")) + "/";

        /// <summary>
        /// The program's loggers name their files after the entry assembly, which a test domain
        /// lacks. Executing this assembly's empty Main once makes it the entry assembly, as the
        /// program's exe is when the program runs.
        /// </summary>
        static StandInTest()
        {
            if (System.Reflection.Assembly.GetEntryAssembly() == null)
            {
                AppDomain.CurrentDomain.ExecuteAssembly(typeof(StandInTest).Assembly.Location);
            }
        }

        public static void Main()
        {
        }

        protected StandInTest()
        {
            standIn.Start();
            Directory.CreateDirectory(dir);
        }

        public virtual void Dispose()
        {
            standIn.Dispose();
            Directory.Delete(dir, true);
        }

        protected BasePrinter NewPrinter(string model)
        {
            BasePrinter printer = PrinterUtility.CreatePrinterObject(model);
            TCPIPSettings settings = new TCPIPSettings();
            settings.SetPortProperties("127.0.0.1", standIn.Port.ToString());
            printer.SetPortsettings(settings);
            printer.ReadTimeout = 300;
            return printer;
        }

        /// <summary>A black and white bitmap file: a black bar on the left half.</summary>
        protected string Bitmap(string name, int width, int height)
        {
            string path = dir + name;
            using (Bitmap bmp = new Bitmap(width, height))
            {
                for (int y = 0; y < height; y++)
                {
                    for (int x = 0; x < width; x++)
                    {
                        bmp.SetPixel(x, y, x < width / 2 ? Color.Black : Color.White);
                    }
                }
                bmp.Save(path, System.Drawing.Imaging.ImageFormat.Bmp);
            }
            return path;
        }

        protected static T Find<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        protected static void Click(Control form, string button)
        {
            Find<Button>(form, button).PerformClick();
        }

        /// <summary>Answers Mono's open file dialog: types the paths into its file name box and accepts.</summary>
        protected static void Choose(Form dialog, params string[] paths)
        {
            foreach (Control c in All(dialog))
            {
                if (c.GetType() == typeof(ComboBox) && ((ComboBox)c).DropDownStyle == ComboBoxStyle.DropDown)
                {
                    c.Text = paths.Length == 1 ? paths[0] : "\"" + string.Join("\" \"", paths) + "\"";
                }
            }
            ((Button)dialog.AcceptButton).PerformClick();
        }

        protected static List<Control> All(Control parent)
        {
            List<Control> list = new List<Control>();
            foreach (Control c in parent.Controls)
            {
                list.Add(c);
                list.AddRange(All(c));
            }
            return list;
        }

        /// <summary>The worker reports through Invoke, so messages are pumped while waiting.</summary>
        protected static void Pump(Func<bool> done)
        {
            DateTime end = DateTime.Now.AddSeconds(20);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }
    }
}
