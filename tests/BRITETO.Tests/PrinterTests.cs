using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using BRITETO.Printer;
using BRITETO.ProvideBase;
using Xunit;

namespace BRITETO.Tests
{
    public class PrinterTests : StandInTest
    {
        [Fact]
        public void NameAndFactoryInfoAreWrittenAndReadInBothForms()
        {
            BasePrinter printer = NewPrinter("TP801");
            printer.SetDeviceAnyInfo("Kitchen 1", Command.SET_PRINTER_NAME);
            printer.SetDeviceAnyInfo("ACME", Command.SET_FACTORY_INFO);
            Assert.Equal("Kitchen 1", printer.GetPrinterAnyInfo(Command.GET_PRINTER_NAME));
            Assert.Equal("Kitchen 1", standIn.Name);
            Assert.Equal("ACME", printer.GetPrinterAnyInfo(Command.GET_FACTORY_INFO));

            // The last argument limits the TSC text to 14 characters. "Label printer 22" has 16,
            // so it is stored as "Label printer " with its trailing space, while "Maker" fits
            // unchanged.
            printer.SetDeviceAnyInfoTSC("Label printer 22", Command.SET_PRINTER_NAME_TSC, 14);
            printer.SetDeviceAnyInfoTSC("Maker", Command.SET_FACTORY_INFO_TSC, 14);
            Assert.Equal("Label printer ", printer.GetPrinterAnyInfo(Command.GET_PRINTER_NAME_TSC));
            Assert.Equal("Label printer ", standIn.Name);
            Assert.Equal("Maker", printer.GetPrinterAnyInfo(Command.GET_FACTORY_INFO_TSC));
            // Each info call opens and closes the port itself, so the port is closed again
            // afterwards.
            Assert.False(printer.IsPortOpen);
        }

        [Fact]
        public void ProtocolAndFirmwareVersionComeFromThePrinter()
        {
            BasePrinter printer = NewPrinter("HLP106S");
            Assert.Equal(0, printer.IsESCProtocol());
            standIn.Protocol = 1;
            Assert.Equal(printer.TSC_Protocol, printer.IsESCProtocol());

            standIn.Firmware = new byte[] { 1, 2, 3 };
            // The firmware bytes 1, 2 and 3 are read as the digits of 123.
            Assert.Equal(123, printer.CheckVersionTSC());
        }

        [Fact]
        public void SettingsBlockIsReadChangedAndWritten()
        {
            BasePrinter printer = NewPrinter("HM-T300");
            byte[] block = new byte[256];
            printer.OpenPort();
            // The test writes this two-byte request and then expects exactly 256 bytes back.
            printer.WriteData(new byte[] { 0x12, 0x62 }, 2);
            Assert.Equal(256, printer.ReadData(ref block));
            block[42] = 3;
            // The checksum is recomputed after changing byte 42, before the block is sent back
            // behind the write request.
            PrinterStandIn.PrinterStandIn.SetChecksum(block);
            Assert.True(printer.WriteData(new byte[] { 0x12, 0x63 }, 2));
            Assert.True(printer.WriteData(block, 256));
            printer.ClosePort();

            System.Threading.Thread.Sleep(300);
            Assert.Equal(3, standIn.Block[42]);
        }

        [Fact]
        public void ImagesAreDownloadedListedPrintedAndDeleted()
        {
            BasePrinter printer = NewPrinter("TP805");
            string[] files = { Bitmap("a.bmp", 200, 100), Bitmap("b.bmp", 64, 64) };
            printer.OpenPort();
            Assert.True(printer.DownloadImagesFMode(files, false, true, new CommandHelperBase().GetCommand(Command.ALGINMENT_ESC)));
            Assert.True(printer.DownloadImagesGMode(files, false, false, null));
            Assert.Equal(2, standIn.FImages.Count);
            Assert.Equal(new[] { "01", "02" }, new List<string>(standIn.Images.Keys));
            // The 200 × 100 bitmap packs 8 pixels per byte: 200 / 8 = 25 bytes per row × 100 rows
            // = 2500 bytes.
            Assert.Equal(25 * 100, standIn.Images["01"].Length);

            Assert.Equal(2, printer.GetImageList().Count);
            Assert.Equal(PrinterStandIn.PrinterStandIn.Capacity - 4096 - 2048, printer.ImageQuerySpace());
            Assert.Equal(PrinterStandIn.PrinterStandIn.Capacity, printer.TotalImageSpace);
            Assert.Equal(30, printer.CalcRemainedImageQty(printer.ImageQuerySpace(), 2));

            // Image numbers travel as two ASCII digit bytes, so '0' and '2' select key "02".
            printer.PrintImage((byte)'0', (byte)'2', null);
            printer.DeleteOneImage((byte)'0', (byte)'1');
            System.Threading.Thread.Sleep(300);
            Assert.Contains("graphics 02 printed", standIn.Lines);
            Assert.Equal(new[] { "02" }, new List<string>(standIn.Images.Keys));
            printer.DeleteAllImage();
            Assert.Empty(printer.GetImageList());
            printer.ClosePort();
            Assert.Contains("bit image 2 printed", standIn.Lines);
        }

        [Fact]
        public void PaperWidthIsSetAndRead()
        {
            BasePrinter printer = NewPrinter("TP805");
            Assert.Equal(1, printer.SetPaperWidth(2));
            printer.OpenPort();
            // The two length bytes 0x02 0x00 are little-endian, so two parameter bytes follow. The
            // width comes back as ASCII in bytes 4 to 6 of the 8-byte reply.
            printer.WriteData(new byte[] { 0x1d, 0x28, 0x45, 0x02, 0x00, 0x06, 0x03 }, 7);
            byte[] reply = new byte[8];
            printer.ReadData(ref reply, 0, 8);
            printer.ClosePort();
            Assert.Equal("512", Encoding.ASCII.GetString(reply, 4, 3));
        }

        [Fact]
        public void FontDownloadReportsProgressAndCanBeCancelled()
        {
            BasePrinter printer = NewPrinter("TP805");
            byte[] font = new byte[3000];
            // A fixed seed gives the same font bytes on every run.
            new Random(1).NextBytes(font);
            File.WriteAllBytes(dir + "font.ttf", font);
            List<DownloadNoticeEventArgs> notices = new List<DownloadNoticeEventArgs>();
            printer.SetDownloadEvent(null, notices.Add);

            // With the second argument true the font is stored under "FONT". In the next call,
            // with the third argument true instead, it is stored under its file name.
            Assert.True(printer.DownloadFonts(dir + "font.ttf", true, false));
            Assert.Equal(font, standIn.Files["FONT"]);
            // The first notice counts packets for all 3000 bytes, and the last completed-packet
            // notice reports all 3000 as sent.
            Assert.Equal(DownloadNoticeEventType.CountPackets, notices[0].EventType);
            Assert.Equal(3000, notices[0].TotalFileSize);
            Assert.Equal(3000, notices.FindLast(n => n.EventType == DownloadNoticeEventType.CompleteOnePacket).TotalDownloadedSize);

            Assert.True(printer.DownloadFonts(dir + "font.ttf", false, true));
            Assert.Equal(font, standIn.Files["font.ttf"]);

            notices.Clear();
            printer.SetDownloadEvent(null, n => { notices.Add(n); if (n.EventType == DownloadNoticeEventType.CompleteOnePacket) printer.CancelCommunication = true; });
            Assert.False(printer.DownloadFonts(dir + "font.ttf", false, false));
            Assert.Equal(DownloadNoticeEventType.StopDownload, notices[notices.Count - 1].EventType);
            Assert.False(standIn.Files.ContainsKey("FILE"));
            printer.ClosePort();
        }

        [Fact]
        public void CodePageNamesAndNumbersMapBothWays()
        {
            BasePrinter printer = NewPrinter("HM-T300");
            Assert.Equal(46, printer.GetCodePageList(BasePrinter.CODEPAGE_DALNERIX).Length);
            // With the name empty, the call maps a number to its name. With the number empty, it
            // maps a name to its number. The overload with a trailing 0 uses another table, where
            // 4 is PC858.
            Assert.Equal("WPC1252", printer.GetCodeTableIndex("", "10"));
            Assert.Equal("10", printer.GetCodeTableIndex("WPC1252", ""));
            Assert.Equal("PC858 [Multilingual]", printer.GetCodeTableIndex("", "4", 0));
            Assert.Equal("4", printer.GetCodeTableIndex("PC858 [Multilingual]", "", 0));
            // The index lookup inverts the language list: entry 15 maps back to 15.
            Assert.Equal(15, printer.GetInternetLanguageIndex(printer.GetInternetLanguage()[15]));
        }

        [Fact]
        public void ErrorPaths()
        {
            BasePrinter printer = NewPrinter("TP805");
            printer.OpenPort();
            byte[] reply = new byte[4];
            // No command was sent, so nothing arrives and the read returns 0 bytes.
            Assert.Equal(0, printer.ReadData(ref reply, 0, 4, 2));
            printer.ClosePort();
            // Reading after ClosePort throws InvalidOperationException.
            Assert.Throws<InvalidOperationException>(() => printer.ReadData(ref reply));

            standIn.Dispose();
            Assert.Throws<ExceptionData>(() => printer.GetPrinterAnyInfo(Command.GET_SN));
            Assert.Throws<ExceptionData>(() => printer.WriteData(new byte[] { 0x1B, 0x40 }, 2));
        }
    }
}
