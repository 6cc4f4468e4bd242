using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using BRITETO.Printer;
using BRITETO.Printer.PrinterConfigure;
using BRITETO.Printer.Settings;
using Xunit;

namespace BRITETO.Tests
{
    public class FontDownloadTests : StandInTest
    {
        private string NewFile(string name, int size)
        {
            byte[] data = new byte[size];
            // Seeding with the size makes the content repeatable, so a failing comparison can be
            // reproduced.
            new Random(size).NextBytes(data);
            File.WriteAllBytes(dir + name, data);
            return dir + name;
        }

        private void Download(FormDownloadFonts form, string path, string message)
        {
            using (ModalWatcher w = new ModalWatcher())
            {
                w.Keep(form);
                // The file dialog opened by the select button is answered with the given path.
                w.OnDialog = d => Choose(d, path);
                form.Show();
                Find<Button>(form, "btnSelectFile").PerformClick();
                Find<Button>(form, "btnDownload").PerformClick();
                // Waits for the first message, then requires it to be the only one.
                Pump(() => w.Messages.Count > 0);
                Assert.Equal(new[] { message }, w.Messages);
                form.Close();
            }
        }

        [Fact]
        public void FontIsDownloaded()
        {
            string font = NewFile("font.ttf", 3000);
            Download(new FormDownloadFonts(NewPrinter("TP805")), font, ResourceMine.FontDownloadSuccess);
            Assert.Equal(File.ReadAllBytes(font), standIn.Files["FONT"]);
        }

        [Fact]
        public void FileIsDownloadedWithTscCommands()
        {
            string file = NewFile("logo.bin", 2500);
            Download(new FormDownloadFonts(NewPrinter("TP805"), "bin", true), file, ResourceMine.downloadSuccess);
            Assert.Equal(File.ReadAllBytes(file), standIn.Files["logo.bin"]);
        }

        [Fact]
        public void CancelStopsTheDownloadAndClosesTheForm()
        {
            string font = NewFile("big.ttf", 300000);
            FormDownloadFonts form = new FormDownloadFonts(NewPrinter("TP805"));
            using (ModalWatcher w = new ModalWatcher())
            {
                w.Keep(form);
                w.OnDialog = d => Choose(d, font);
                form.Show();
                Find<Button>(form, "btnSelectFile").PerformClick();
                Find<Button>(form, "btnDownload").PerformClick();
                ProgressBar progress = Find<ProgressBar>(form, "pbDownload");
                // Cancel is clicked only once progress shows the transfer has begun, so it
                // interrupts a running download.
                Pump(() => progress.Value > 0);
                Find<Button>(form, "button1").PerformClick();
                Assert.True(form.IsDisposed);
                Assert.Empty(w.Messages);
            }
            Thread.Sleep(300);
            Assert.Contains("font download of 300000 bytes started", standIn.Lines);
            Assert.False(standIn.Files.ContainsKey("FONT"));
        }
    }
}
