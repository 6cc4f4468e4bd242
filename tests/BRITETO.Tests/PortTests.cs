using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using BRITETO.EntLib.Ports;
using BRITETO.Printer.PrinterConfigure;
using BRITETO.ProvideBase;
using Xunit;

namespace BRITETO.Tests
{
    public class PortTests : IDisposable
    {
        private readonly PrinterStandIn.PrinterStandIn standIn = new PrinterStandIn.PrinterStandIn(0, 0);

        public PortTests()
        {
            standIn.Start();
        }

        public void Dispose()
        {
            standIn.Dispose();
        }

        /// <summary>
        /// The caller picks the reply length. A short reply fails the Assert.Equal inside the try,
        /// and the finally still closes the port.
        /// </summary>
        private static byte[] Ask(IPort port, string command, int count)
        {
            byte[] cmd = Encoding.ASCII.GetBytes(command);
            byte[] reply = new byte[count];
            port.OpenPort();
            try
            {
                port.WriteData(cmd, 0, cmd.Length);
                Assert.Equal(count, port.ReadData(reply, 0, count));
            }
            finally
            {
                port.ClosePort();
            }
            return reply;
        }

        [Fact]
        public void TcpIpPortTalksToThePrinter()
        {
            TCPIPSettings settings = new TCPIPSettings();
            // A TCP configure string is "host,port".
            settings.SetByConfigureString("127.0.0.1," + standIn.Port);
            IPort port = PortUtility.CreatePortObjectFromPortSettins(settings);

            Assert.Equal(new byte[] { 1, 5, 3 }, Ask(port, "ZZZGETVERSION\n\r", 3));
            Assert.Contains("firmware version read", standIn.Lines);
        }

        [Fact]
        public void SerialPortTalksToThePrinterThroughSocat()
        {
            // The first 8 hex digits of a new GUID give a link path that a link left in the temp
            // folder by an earlier run cannot clash with.
            string link = Path.Combine(Path.GetTempPath(), "britetoS" + Guid.NewGuid().ToString("N").Substring(0, 8));
            Process socat = Process.Start(new ProcessStartInfo("socat", "pty,link=" + link + ",raw,echo=0 tcp:127.0.0.1:" + standIn.Port) { UseShellExecute = false });
            try
            {
                // The test waits at most 50 × 100 ms = 5 s for socat to create the link. If the
                // link never appears, the loop just ends and opening the port fails later.
                for (int i = 0; i < 50 && !File.Exists(link); i++)
                {
                    Thread.Sleep(100);
                }
                SerialPortSettings settings = new SerialPortSettings();
                settings.SetByConfigureString(link + ",115200");
                IPort port = PortUtility.CreatePortObjectFromPortSettins(settings);

                // The expected reply lists the four bytes most significant first: 0x010203E8
                // becomes 01 02 03 E8.
                standIn.PrintLength = 0x010203E8;
                Assert.Equal(new byte[] { 1, 2, 3, 0xE8 }, Ask(port, "ZZZGETJOURNEY\n\r", 4));
            }
            finally
            {
                // socat is killed in finally so that it does not outlive a failed test.
                socat.Kill();
            }
        }

        [Fact]
        public void PortsThatCannotOpenGiveTheirOwnMessage()
        {
            // Listening on port 0 makes the system pick a free port. Stopping the listener right
            // away leaves a port that nothing accepts on, so the connect fails.
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int closedPort = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            TCPIPSettings tcp = new TCPIPSettings();
            tcp.SetPortProperties("127.0.0.1", closedPort.ToString());
            ExceptionData e = Assert.Throws<ExceptionData>(() => PortUtility.CreatePortObjectFromPortSettins(tcp).OpenPort());
            Assert.Equal(string.Format(ResourceMine.cannotConnectTCPIPPort, "127.0.0.1", closedPort), e.Message);

            ParallelPortSettings lpt = new ParallelPortSettings();
            lpt.SetByConfigureString("LPT9");
            e = Assert.Throws<ExceptionData>(() => PortUtility.CreatePortObjectFromPortSettins(lpt).OpenPort());
            Assert.Equal(string.Format(ResourceMine.cannotFindLPTPort, "LPT9"), e.Message);

            // On a machine that has /dev/usb, opening a USB port might succeed, so the USB case is
            // checked only where that directory is missing.
            if (!Directory.Exists("/dev/usb"))
            {
                e = Assert.Throws<ExceptionData>(() => PortUtility.CreatePortObjectFromPortSettins(new USBSettings()).OpenPort());
                Assert.Equal(ResourceMine.cannotFindUSBPrinter, e.Message);
            }
        }

        [Fact]
        public void ConfigureStringsRoundTripAndRejectMalformedOnes()
        {
            SerialPortSettings serial = new SerialPortSettings();
            serial.SetByConfigureString("COM3,19200");
            Assert.Equal(SerialPortBaudRates.BaudRate_19200, serial.BaudRate);
            Assert.Equal("COM3,19200", serial.GenConfigureString());
            // 1234 is not one of the serial baud rates, so parsing throws. Its message is the
            // prefix, the rejected string and the suffix.
            Exception e = Assert.Throws<Exception>(() => serial.SetByConfigureString("COM3,1234"));
            Assert.StartsWith(ResourceMine.SerialPortConfigString + "COM3,1234" + ResourceMine.cannotResolved, e.Message);

            TCPIPSettings tcp = new TCPIPSettings();
            tcp.SetByConfigureString("10.0.0.5,9101");
            Assert.Equal("10.0.0.5,9101", tcp.GenConfigureString());
            // 300 is not a valid IPv4 octet because each one must be at most 255, so the address
            // cannot be resolved.
            e = Assert.Throws<Exception>(() => tcp.SetByConfigureString("10.0.0.300,9101"));
            Assert.StartsWith(ResourceMine.cannotResolveIP + "10.0.0.300,9101" + ResourceMine.cannotResolved, e.Message);

            ParallelPortSettings lpt = new ParallelPortSettings();
            lpt.SetByConfigureString("LPT2");
            Assert.Equal("LPT2", lpt.GenConfigureString());
            // The parallel port parser refuses a COM name.
            e = Assert.Throws<Exception>(() => lpt.SetByConfigureString("COM1"));
            Assert.StartsWith(ResourceMine.PLTConfigString + "COM1" + ResourceMine.cannotResolved, e.Message);
        }
    }
}
