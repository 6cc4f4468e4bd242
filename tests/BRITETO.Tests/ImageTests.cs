using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using BRITETO.Printer;
using BRITETO.Printer.PrinterConfigure;
using BRITETO.Printer.Settings;
using BRITETO.PrinterSetting;
using Xunit;

namespace BRITETO.Tests
{
    public class ImageTests : StandInTest
    {
        /// <summary>
        /// Copies the list's items as text so they can be compared in order with an array of names.
        /// </summary>
        private static List<string> ListItems(ListBox list)
        {
            List<string> items = new List<string>();
            foreach (object item in list.Items)
            {
                items.Add(item.ToString());
            }
            return items;
        }

        [Fact]
        public void TemplateManagementListsPrintsAndDeletesStoredImages()
        {
            // Two 100-byte images are stored under 01 and 02, and the form lists them in that
            // order on opening.
            standIn.Images["01"] = new byte[100];
            standIn.Images["02"] = new byte[100];
            using (ModalWatcher w = new ModalWatcher())
            using (FormTempletManage form = new FormTempletManage())
            {
                w.Keep(form);
                form.SetPrinter(NewPrinter("HM-A300"));
                form.Show();
                ListBox list = Find<ListBox>(form, "lstImages");
                Assert.Equal(new[] { "01", "02" }, ListItems(list));

                // Selects the second entry, 02, which Print and then Delete both act on.
                list.SetSelected(1, true);
                Find<Button>(form, "btnPrint").PerformClick();
                Thread.Sleep(300);
                Assert.Contains("graphics 02 printed", standIn.Lines);

                Find<Button>(form, "btnDelete").PerformClick();
                Assert.Equal(new[] { "01" }, new List<string>(standIn.Images.Keys));
                Assert.Equal(new[] { "01" }, ListItems(list));
                Assert.Empty(w.Messages);
            }
        }

        [Fact]
        public void TemplateManagementDownloadsABitmapInGMode()
        {
            // A 200 × 100 bitmap gives rows of 200 / 8 = 25 bytes, so the stored image is 25 × 100
            // = 2500 bytes.
            string file = Bitmap("logo.bmp", 200, 100);
            List<string> messages = null;
            using (ModalWatcher w = new ModalWatcher())
            using (FormTempletManage form = new FormTempletManage())
            {
                w.Keep(form);
                form.SetPrinter(NewPrinter("HM-A300"));
                form.Show();
                // The download dialog: files chosen, then the download runs on a worker thread
                // that reports through Invoke, so messages are pumped until its message box.
                w.OnDialog = dialog =>
                {
                    // The inner watcher answers the file chooser opened inside the download
                    // dialog, while the outer one handles the download dialog itself.
                    using (ModalWatcher inner = new ModalWatcher())
                    {
                        inner.OnDialog = d => Choose(d, file);
                        Find<Button>(dialog, "btnSelectFile").PerformClick();
                        Find<Button>(dialog, "btnDownloadG").PerformClick();
                        Pump(() => inner.Messages.Count > 0);
                        // The messages are kept in a variable outside the handler so the
                        // assertions after the dialog closes can read them.
                        messages = inner.Messages;
                    }
                };
                Find<Button>(form, "btnDownload").PerformClick();

                Assert.Equal(new[] { ResourceMine.ImageDownloadSuccess }, messages);
                // The G-mode download stores the image under 01 and prints it, and the template
                // list refreshes to show it.
                Assert.Equal(25 * 100, standIn.Images["01"].Length);
                Assert.Contains("graphics 01 printed", standIn.Lines);
                Assert.Equal(new[] { "01" }, ListItems(Find<ListBox>(form, "lstImages")));
            }
        }

        [Fact]
        public void ASecondDownloadThatFailsReportsTheFailure()
        {
            string file = Bitmap("logo.bmp", 200, 100);
            // The download dialog is opened directly with false for F mode, so downloads go in G
            // mode.
            BasePrinter printer = NewPrinter("HM-A300");
            using (ModalWatcher w = new ModalWatcher())
            using (FormDownloadImages form = new FormDownloadImages(printer, false, 0))
            {
                w.Keep(form);
                form.Show();
                w.OnDialog = d => Choose(d, file);
                Find<Button>(form, "btnSelectFile").PerformClick();
                Find<Button>(form, "btnDownloadG").PerformClick();
                Pump(() => w.Messages.Count > 0);
                Assert.Equal(new[] { ResourceMine.ImageDownloadSuccess }, w.Messages);

                // The printer is full now: it refuses the same image a second time.
                for (int i = 0; i < 31; i++)
                {
                    // Names 10 to 40 add 31 more images. With the first download that makes 32.
                    standIn.Images[(10 + i).ToString()] = new byte[8];
                }
                Find<Button>(form, "btnDownloadG").PerformClick();
                Pump(() => w.Messages.Count > 1);
                Assert.Equal(2, w.Messages.Count);
                Assert.StartsWith(ResourceMine.ImageDownloadFailure, w.Messages[1]);
                Assert.EndsWith(ResourceMine.errorMessage + ResourceMine.ImageErrror_NoEnoughSpace, w.Messages[1]);
                // The refused second download adds nothing, so the count stays at 32.
                Assert.Equal(32, standIn.Images.Count);
            }
            printer.ClosePort();
        }

        [Fact]
        public void AFileThatIsNoImageIsRefusedAndAThinImageIsPreviewed()
        {
            // A text file and a 64 × 8 bitmap are picked together. The text file is left out of
            // the list with one error message, and the bitmap is kept.
            string text = dir + "notes.txt";
            System.IO.File.WriteAllText(text, "not an image");
            string thin = Bitmap("thin.bmp", 64, 8);
            BasePrinter printer = NewPrinter("HM-A300");
            using (ModalWatcher w = new ModalWatcher())
            using (FormDownloadImages form = new FormDownloadImages(printer, false, 0))
            {
                w.Keep(form);
                form.Show();
                w.OnDialog = d => Choose(d, text, thin);
                Find<Button>(form, "btnSelectFile").PerformClick();
                ListBox list = Find<ListBox>(form, "lstFileNames");
                Assert.Equal(new[] { thin }, ListItems(list));
                Assert.Single(w.Messages);
                Assert.StartsWith(ResourceMine.errorMessage, w.Messages[0]);

                list.SetSelected(0, true);
                // Selecting a listed file shows it in the preview by its path.
                Assert.Equal(thin, Find<PictureBox>(form, "pictureBoxPreview").ImageLocation);
            }
            printer.ClosePort();
        }

        /// <summary>
        /// Picks the files in the download dialog in the given mode and counts the messages that
        /// name the lack of space. The file list must still hold every chosen file, so a warning
        /// does not drop one.
        /// </summary>
        private int NoSpaceWarnings(BasePrinter printer, bool isDownloadFMode, List<string> files)
        {
            int count = 0;
            using (ModalWatcher w = new ModalWatcher())
            using (FormDownloadImages form = new FormDownloadImages(printer, isDownloadFMode, 0))
            {
                w.Keep(form);
                form.Show();
                w.OnDialog = d => Choose(d, files.ToArray());
                Find<Button>(form, "btnSelectFile").PerformClick();
                Assert.Equal(files.Count, Find<ListBox>(form, "lstFileNames").Items.Count);
                foreach (string message in w.Messages)
                {
                    count += message.Contains(ResourceMine.ImageErrror_NoEnoughSpace) ? 1 : 0;
                }
            }
            return count;
        }

        [Fact]
        public void SpaceWarningComesWithTheFirstImageTooMany()
        {
            List<string> files = new List<string>();
            for (int i = 0; i < 33; i++)
            {
                // These are 33 bitmaps of 8 × 8. The next loop stores 30 images named 10 to 39.
                files.Add(Bitmap(i + ".bmp", 8, 8));
            }
            for (int i = 0; i < 30; i++)
            {
                standIn.Images[(10 + i).ToString()] = new byte[8];
            }
            BasePrinter printer = NewPrinter("TP805");
            // F mode checks only the 32-image limit: the 33rd file is one too many.
            Assert.Equal(1, NoSpaceWarnings(printer, true, files));
            // G mode with 30 images stored leaves room for 2: the third file is one too many.
            Assert.Equal(1, NoSpaceWarnings(printer, false, files.GetRange(0, 3)));
            printer.ClosePort();
        }
    }
}
