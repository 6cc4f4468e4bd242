using System;
using System.Drawing;
using System.IO;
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
    }
}
