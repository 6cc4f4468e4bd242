// Stand-in for a printer (a device is not rebuilt here): a TCP server on 127.0.0.1 that keeps one
// printer's state, answers the reads the utility makes from that state, stores what is written and
// prints one line per command it receives. Bytes it does not know are printed as data.
// Start: PrinterStandIn.exe [port, default 9100] [ESC|TSC, default ESC]
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace PrinterStandIn
{
    public class PrinterStandIn : IDisposable
    {
        public const int Capacity = 262144;
        public const int MaxImages = 32;
        public const int Unit = 2048;
        private static readonly int[] PaperWidthDots = { 384, 576, 512, 432, 640 };
        private static readonly Encoding Text = Encoding.GetEncoding("GB18030");

        private readonly TcpListener listener;
        private readonly object state = new object();
        private readonly List<string> lines = new List<string>();
        private Thread acceptThread;

        // The printer's state; tests read and set it between commands.
        public byte[] Block = DefaultBlock();
        public int Protocol;
        public string Name = "BRITETO Printer";
        public string FactoryInfo = "BRITETO";
        public string Serial = "BRT6230017";
        public byte[] Firmware = { 1, 5, 3 };
        public bool Beta;
        public uint PrintLength = 1000;
        public int AdFlag = 1;
        public int PaperWidthIndex = 1;
        public readonly SortedDictionary<string, byte[]> Images = new SortedDictionary<string, byte[]>(StringComparer.Ordinal);
        public readonly List<byte[]> FImages = new List<byte[]>();
        public readonly Dictionary<string, byte[]> Files = new Dictionary<string, byte[]>();
        public readonly List<byte[]> Received = new List<byte[]>();

        public PrinterStandIn(int port, int protocol)
        {
            Protocol = protocol;
            listener = new TcpListener(IPAddress.Loopback, port);
        }

        public int Port
        {
            get { return ((IPEndPoint)listener.LocalEndpoint).Port; }
        }

        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 9100;
            int protocol = args.Length > 1 && args[1].ToUpper() == "TSC" ? 1 : 0;
            PrinterStandIn printer = new PrinterStandIn(port, protocol);
            printer.Start();
            Console.WriteLine("Printer stand-in on 127.0.0.1:" + printer.Port + " (" + (protocol == 1 ? "TSC" : "ESC") + " mode)");
            Thread.Sleep(Timeout.Infinite);
        }

        public void Start()
        {
            listener.Start();
            acceptThread = new Thread(Accept);
            acceptThread.IsBackground = true;
            acceptThread.Start();
        }

        public void Dispose()
        {
            listener.Stop();
        }

        /// <summary>The lines printed so far, one per command.</summary>
        public List<string> Lines
        {
            get { lock (lines) { return new List<string>(lines); } }
        }

        public static byte[] DefaultBlock()
        {
            byte[] b = new byte[256];
            b[0] = 0x78;
            Encoding.ASCII.GetBytes("BT-Printer").CopyTo(b, 10);
            Encoding.ASCII.GetBytes("0000").CopyTo(b, 116);
            b[4] = 1;
            b[5] = 1;
            b[34] = 2;
            b[42] = 1;
            b[45] = 1;
            b[55] = 1;
            b[57] = 12;
            b[65] = 12;
            b[66] = 2;
            b[70] = 0x40;
            b[71] = 0x01;
            new byte[] { 192, 168, 1, 200, 255, 255, 255, 0, 192, 168, 1, 1 }.CopyTo(b, 88);
            b[132] = 4;
            SetChecksum(b);
            return b;
        }

        public static void SetChecksum(byte[] block)
        {
            int sum = 0;
            for (int i = 0; i < 254; i++)
            {
                sum += block[i];
            }
            block[254] = (byte)sum;
            block[255] = (byte)(sum >> 8);
        }

        public int FreeSpace
        {
            get
            {
                int used = 0;
                foreach (byte[] image in Images.Values)
                {
                    used += (image.Length + Unit - 1) / Unit * Unit;
                }
                return Capacity - used;
            }
        }

        private void Print(string line)
        {
            lock (lines)
            {
                lines.Add(line);
            }
            Console.WriteLine(line);
        }

        private void Accept()
        {
            try
            {
                // Like a raw-port printer, one host at a time: the next connection waits until
                // this one is closed, so commands are handled in the order they were sent.
                while (true)
                {
                    Serve(listener.AcceptTcpClient());
                }
            }
            catch (Exception)
            {
                // The listener was stopped.
            }
        }

        private void Serve(TcpClient client)
        {
            Connection c = new Connection(this, client.GetStream());
            byte[] chunk = new byte[8192];
            try
            {
                while (true)
                {
                    if (!client.Client.Poll(1000000, SelectMode.SelectRead))
                    {
                        c.Idle();
                        continue;
                    }
                    int n = client.GetStream().Read(chunk, 0, chunk.Length);
                    if (n <= 0)
                    {
                        break;
                    }
                    byte[] got = new byte[n];
                    Array.Copy(chunk, got, n);
                    lock (state)
                    {
                        Received.Add(got);
                    }
                    c.Feed(got);
                }
            }
            catch (Exception)
            {
                // The utility closed the connection.
            }
            c.Idle();
            client.Close();
        }

        /// <summary>The bytes received so far, all connections together.</summary>
        public byte[] AllReceived()
        {
            lock (state)
            {
                List<byte> all = new List<byte>();
                foreach (byte[] b in Received)
                {
                    all.AddRange(b);
                }
                return all.ToArray();
            }
        }

        private class Connection
        {
            private readonly PrinterStandIn p;
            private readonly NetworkStream stream;
            private readonly List<byte> buf = new List<byte>();
            private readonly List<byte> data = new List<byte>();
            // ESC font or file download in progress
            private int downloadType = -1;
            private int downloadSize;
            private List<byte> download;

            public Connection(PrinterStandIn printer, NetworkStream s)
            {
                p = printer;
                stream = s;
            }

            public void Feed(byte[] bytes)
            {
                buf.AddRange(bytes);
                Parse(false);
            }

            // No more bytes came: an incomplete command is taken as data.
            public void Idle()
            {
                Parse(true);
                FlushData();
            }

            private void Parse(bool idle)
            {
                while (buf.Count > 0)
                {
                    int used;
                    lock (p.state)
                    {
                        used = Decode(buf.ToArray());
                    }
                    if (used > 0)
                    {
                        FlushData();
                        buf.RemoveRange(0, used);
                    }
                    else if (used < 0 || idle)
                    {
                        data.Add(buf[0]);
                        buf.RemoveAt(0);
                        if (data[data.Count - 1] == 0x0A)
                        {
                            FlushData();
                        }
                    }
                    else
                    {
                        return;
                    }
                }
            }

            private void FlushData()
            {
                if (data.Count == 0)
                {
                    return;
                }
                StringBuilder sb = new StringBuilder();
                foreach (char ch in Text.GetString(data.ToArray()))
                {
                    sb.Append(ch < 0x20 ? "<" + ((int)ch).ToString("X2") + ">" : ch.ToString());
                }
                data.Clear();
                p.Print("print: " + sb);
            }

            private void Reply(params byte[][] parts)
            {
                foreach (byte[] part in parts)
                {
                    stream.Write(part, 0, part.Length);
                }
            }

            private static byte[] Z(string text)
            {
                return Text.GetBytes(text + "\0");
            }

            // 1 complete, 0 need more bytes, -1 no match
            private static int Starts(byte[] b, byte[] prefix)
            {
                for (int i = 0; i < prefix.Length; i++)
                {
                    if (i >= b.Length)
                    {
                        return 0;
                    }
                    if (b[i] != prefix[i])
                    {
                        return -1;
                    }
                }
                return 1;
            }

            private static int Starts(byte[] b, string prefix)
            {
                return Starts(b, Encoding.ASCII.GetBytes(prefix));
            }

            // Bytes used by the command at the start of b, 0 when more are needed, -1 when none starts there.
            private int Decode(byte[] b)
            {
                int best = -1;
                foreach (Func<byte[], int> decoder in new Func<byte[], int>[] { Esc, Gs, Fs, Vendor, Ascii })
                {
                    int r = decoder(b);
                    if (r > 0)
                    {
                        return r;
                    }
                    best = Math.Max(best, r);
                }
                return best;
            }

            private int Esc(byte[] b)
            {
                if (b[0] == 0x12)
                {
                    if (b.Length < 2)
                    {
                        return 0;
                    }
                    if (b[1] == 0x62)
                    {
                        Reply(p.Block);
                        p.Print("settings block read");
                        return 2;
                    }
                    if (b[1] == 0x63)
                    {
                        return b.Length < 258 ? 0 : StoreBlock(b, 2);
                    }
                    return -1;
                }
                if (b[0] != 0x1B)
                {
                    return -1;
                }
                if (b.Length < 2)
                {
                    return 0;
                }
                switch (b[1])
                {
                    // ESC @ here only adds a line to the log. On an ESC/POS printer it also clears
                    // the print buffer and returns the print modes to their power-on values, and
                    // this stub keeps no such state.
                    case 0x40:
                        p.Print("initialize");
                        return 2;
                    case 0x21:
                        if (b.Length < 3)
                        {
                            return 0;
                        }
                        if (b[2] == 0x52)
                        {
                            p.Block = DefaultBlock();
                            p.Print("factory settings restored");
                        }
                        else
                        {
                            p.Print("print mode " + b[2]);
                        }
                        return 3;
                    case 0x61:
                        if (b.Length < 3)
                        {
                            return 0;
                        }
                        p.Print("align " + Align(b[2]));
                        return 3;
                    case 0x1D:
                        if (b.Length < 4)
                        {
                            return b.Length == 3 && b[2] != 0x61 ? -1 : 0;
                        }
                        if (b[2] != 0x61)
                        {
                            return -1;
                        }
                        p.Print("align " + Align(b[3]));
                        return 4;
                }
                return -1;
            }

            private static string Align(byte n)
            {
                switch (n)
                {
                    case 0x30:
                    case 0x00:
                        return "left";
                    case 0x31:
                    case 0x01:
                        return "centre";
                    default:
                        return "right";
                }
            }

            private int StoreBlock(byte[] b, int offset)
            {
                byte[] block = new byte[256];
                Array.Copy(b, offset, block, 0, 256);
                byte[] check = (byte[])block.Clone();
                SetChecksum(check);
                bool valid = block[0] == 0x78 && check[254] == block[254] && check[255] == block[255];
                if (valid)
                {
                    p.Block = block;
                }
                p.Print(valid ? "settings block written" : "settings block refused: bad magic or checksum");
                return offset + 256;
            }

            private int Gs(byte[] b)
            {
                if (b[0] != 0x1D)
                {
                    return -1;
                }
                if (b.Length < 3)
                {
                    return 0;
                }
                if (b[1] == 0x49)
                {
                    switch (b[2])
                    {
                        case 0x41:
                            Reply(Z("_" + p.Firmware[0] + "." + p.Firmware[1].ToString("D2") + "." + p.Firmware[2].ToString("D2")));
                            break;
                        case 0x42:
                            Reply(Z("_" + p.FactoryInfo));
                            break;
                        case 0x43:
                            Reply(Z("_" + p.Name));
                            break;
                        case 0x44:
                            Reply(Z("_" + p.Serial));
                            break;
                        default:
                            return -1;
                    }
                    p.Print("printer information " + (char)b[2] + " read");
                    return 3;
                }
                bool large = b[1] == 0x38 && b[2] == 0x4C;
                if (!(b[1] == 0x28 && (b[2] == 0x41 || b[2] == 0x45 || b[2] == 0x4C)) && !large)
                {
                    return -1;
                }
                int head = large ? 7 : 5;
                if (b.Length < head)
                {
                    return 0;
                }
                int length = large ? b[3] | b[4] << 8 | b[5] << 16 | b[6] << 24 : b[3] | b[4] << 8;
                if (b.Length < head + length)
                {
                    return 0;
                }
                byte[] a = new byte[length];
                Array.Copy(b, head, a, 0, length);
                if (b[2] == 0x41)
                {
                    p.Print("self-test page printed");
                }
                else if (b[2] == 0x45)
                {
                    CustomSettings(a);
                }
                else
                {
                    Graphics(a);
                }
                return head + length;
            }

            // GS ( E: fn 5 sets, fn 6 sends a setting; a = 3 is the paper width
            private void CustomSettings(byte[] a)
            {
                if (a.Length >= 4 && a[0] == 5 && a[1] == 3)
                {
                    p.PaperWidthIndex = a[2] | a[3] << 8;
                    p.Print("paper width set to " + (p.PaperWidthIndex < PaperWidthDots.Length ? PaperWidthDots[p.PaperWidthIndex] + " dots" : "unknown value " + p.PaperWidthIndex));
                }
                else if (a.Length >= 2 && a[0] == 6 && a[1] == 3)
                {
                    int dots = p.PaperWidthIndex < PaperWidthDots.Length ? PaperWidthDots[p.PaperWidthIndex] : 0;
                    Reply(new byte[] { 0x37, 0x27, 0x33, 0x1F }, Encoding.ASCII.GetBytes(dots.ToString("D3")), new byte[] { 0 });
                    p.Print("paper width read");
                }
                else
                {
                    p.Print("customized setting ignored");
                }
            }

            // GS ( L / GS 8 L: NV graphics
            private void Graphics(byte[] a)
            {
                int fn = a.Length > 1 ? a[1] : -1;
                switch (fn)
                {
                    case 0x30:
                        Reply(new byte[] { 0x37, 0x30 }, Z(Capacity.ToString()));
                        p.Print("graphics capacity read");
                        break;
                    case 0x33:
                        Reply(new byte[] { 0x37, 0x33 }, Z(p.FreeSpace.ToString()));
                        p.Print("graphics free space read");
                        break;
                    case 0x40:
                        List<byte> keys = new List<byte> { 0x37, 0x72, 0x40 };
                        foreach (string key in p.Images.Keys)
                        {
                            keys.AddRange(Encoding.ASCII.GetBytes(key));
                        }
                        keys.Add(0);
                        Reply(keys.ToArray());
                        p.Print("graphics key list read");
                        break;
                    case 0x41:
                        p.Images.Clear();
                        p.Print("all graphics deleted");
                        break;
                    case 0x42:
                        string one = Encoding.ASCII.GetString(a, 2, 2);
                        p.Print(p.Images.Remove(one) ? "graphics " + one + " deleted" : "graphics " + one + " not defined");
                        break;
                    case 0x45:
                        string print = Encoding.ASCII.GetString(a, 2, 2);
                        p.Print(p.Images.ContainsKey(print) ? "graphics " + print + " printed" : "graphics " + print + " not defined");
                        break;
                    case 0x43:
                        string define = Encoding.ASCII.GetString(a, 3, 2);
                        byte[] image = new byte[a.Length - 11];
                        Array.Copy(a, 11, image, 0, image.Length);
                        int width = a[6] | a[7] << 8;
                        int height = a[8] | a[9] << 8;
                        byte[] old;
                        p.Images.TryGetValue(define, out old);
                        p.Images.Remove(define);
                        if (p.Images.Count >= MaxImages || (image.Length + Unit - 1) / Unit * Unit > p.FreeSpace)
                        {
                            if (old != null)
                            {
                                p.Images[define] = old;
                            }
                            p.Print("graphics " + define + " refused: no space");
                        }
                        else
                        {
                            p.Images[define] = image;
                            p.Print("graphics " + define + " defined, " + width + " x " + height + " dots");
                        }
                        break;
                    default:
                        p.Print("graphics function " + fn + " ignored");
                        break;
                }
            }

            // FS q defines NV bit images, FS p prints one
            private int Fs(byte[] b)
            {
                if (b[0] != 0x1C)
                {
                    return -1;
                }
                if (b.Length < 2)
                {
                    return 0;
                }
                // FS p reads the scale byte b[3] here but ignores it, and only logs a line. On an
                // ESC/POS printer, FS p prints image n in the scale mode that this byte selects.
                if (b[1] == 0x70)
                {
                    if (b.Length < 4)
                    {
                        return 0;
                    }
                    p.Print(b[2] >= 1 && b[2] <= p.FImages.Count ? "bit image " + b[2] + " printed" : "bit image " + b[2] + " not defined");
                    return 4;
                }
                if (b[1] != 0x71)
                {
                    return -1;
                }
                if (b.Length < 3)
                {
                    return 0;
                }
                int at = 3;
                List<byte[]> images = new List<byte[]>();
                for (int i = 0; i < b[2]; i++)
                {
                    if (b.Length < at + 4)
                    {
                        return 0;
                    }
                    int size = (b[at] | b[at + 1] << 8) * (b[at + 2] | b[at + 3] << 8) * 8;
                    if (b.Length < at + 4 + size)
                    {
                        return 0;
                    }
                    byte[] image = new byte[size + 4];
                    Array.Copy(b, at, image, 0, image.Length);
                    images.Add(image);
                    at += 4 + size;
                }
                p.FImages.Clear();
                p.FImages.AddRange(images);
                p.Print(images.Count + " bit images defined");
                return at;
            }

            // Commands 1F 1B 1F x: set name / factory information, font and file download
            private int Vendor(byte[] b)
            {
                int r = Starts(b, new byte[] { 0x1F, 0x1B, 0x1F });
                if (r <= 0)
                {
                    return r;
                }
                if (b.Length < 4)
                {
                    return 0;
                }
                switch (b[3])
                {
                    case 0x42:
                    case 0x43:
                        int end = Array.IndexOf(b, (byte)0, 4);
                        if (end < 0)
                        {
                            return 0;
                        }
                        string text = Text.GetString(b, 4, end - 4);
                        if (b[3] == 0x42)
                        {
                            p.FactoryInfo = text;
                        }
                        else
                        {
                            p.Name = text;
                        }
                        p.Print((b[3] == 0x42 ? "factory information" : "printer name") + " set to " + text);
                        return end + 1;
                    case 0x46:
                        if (b.Length < 9)
                        {
                            return 0;
                        }
                        downloadType = b[4];
                        downloadSize = b[5] | b[6] << 8 | b[7] << 16 | b[8] << 24;
                        download = new List<byte>();
                        Reply(new byte[] { 0x06 });
                        p.Print((downloadType == 0 ? "font" : "file") + " download of " + downloadSize + " bytes started");
                        return 9;
                    case 0x50:
                        if (b.Length < 6)
                        {
                            return 0;
                        }
                        int n = b[4] | b[5] << 8;
                        if (b.Length < 7 + n)
                        {
                            return 0;
                        }
                        byte sum = 0;
                        for (int i = 6; i < 6 + n; i++)
                        {
                            sum += b[i];
                        }
                        if (download == null || sum != b[6 + n] || download.Count + n > downloadSize)
                        {
                            Reply(new byte[] { 0x15 });
                            p.Print("download packet refused");
                        }
                        else
                        {
                            Reply(new byte[] { 0x06 });
                            for (int i = 6; i < 6 + n; i++)
                            {
                                download.Add(b[i]);
                            }
                            if (download.Count == downloadSize)
                            {
                                p.Files[downloadType == 0 ? "FONT" : "FILE"] = download.ToArray();
                                p.Print((downloadType == 0 ? "font" : "file") + " stored, " + downloadSize + " bytes");
                                download = null;
                            }
                        }
                        return 7 + n;
                }
                return -1;
            }

            // TSC-family ASCII commands
            private int Ascii(byte[] b)
            {
                int r = Starts(b, "ZZZCW ");
                if (r == 1)
                {
                    return b.Length < 262 ? 0 : StoreBlock(b, 6);
                }
                if (r == 0)
                {
                    return 0;
                }
                r = Starts(b, "DOWNLOAD F,\"");
                if (r == 1)
                {
                    return TscDownload(b);
                }
                int best = r;
                r = Starts(b, "~!F");
                if (r == 1)
                {
                    StringBuilder list = new StringBuilder();
                    foreach (string name in p.Files.Keys)
                    {
                        list.Append(name).Append('\r');
                    }
                    Reply(Encoding.ASCII.GetBytes(list.ToString()), new byte[] { 0x1A });
                    p.Print("file list read");
                    return 3;
                }
                best = Math.Max(best, r);
                foreach (string word in new string[] { "ZZZ", "SELFTEST", "GAPDETECT" })
                {
                    r = Starts(b, word);
                    if (r == 1)
                    {
                        return Line(b);
                    }
                    best = Math.Max(best, r);
                }
                return best;
            }

            private int TscDownload(byte[] b)
            {
                string head = Encoding.ASCII.GetString(b, 0, Math.Min(b.Length, 300));
                int nameEnd = head.IndexOf('"', 12);
                int sizeEnd = nameEnd < 0 ? -1 : head.IndexOf(',', nameEnd + 2);
                if (sizeEnd < 0)
                {
                    return head.Length < 300 ? 0 : -1;
                }
                string name = head.Substring(12, nameEnd - 12);
                int size = int.Parse(head.Substring(nameEnd + 2, sizeEnd - nameEnd - 2));
                if (b.Length < sizeEnd + 1 + size)
                {
                    return 0;
                }
                byte[] file = new byte[size];
                Array.Copy(b, sizeEnd + 1, file, 0, size);
                p.Files[name] = file;
                p.Print("file " + name + " stored, " + size + " bytes");
                return sizeEnd + 1 + size;
            }

            // A command line ends with LF; a CR before it and one right after it belong to it.
            private int Line(byte[] b)
            {
                int lf = Array.IndexOf(b, (byte)0x0A);
                if (lf < 0)
                {
                    return b.Length < 300 ? 0 : -1;
                }
                int used = lf + 1 < b.Length && b[lf + 1] == 0x0D ? lf + 2 : lf + 1;
                string line = Text.GetString(b, 0, lf).TrimEnd('\r');
                int space = line.IndexOf(' ');
                string word = space < 0 ? line : line.Substring(0, space);
                string arg = space < 0 ? "" : line.Substring(space + 1);
                switch (word)
                {
                    case "ZZZCR":
                        Reply(p.Block);
                        p.Print("settings block read");
                        break;
                    case "ZZZGETVERSION":
                        Reply(p.Beta ? new byte[] { p.Firmware[0], p.Firmware[1], p.Firmware[2], 1 } : p.Firmware);
                        p.Print("firmware version read");
                        break;
                    case "ZZZGETJOURNEY":
                        Reply(new byte[] { (byte)(p.PrintLength >> 24), (byte)(p.PrintLength >> 16), (byte)(p.PrintLength >> 8), (byte)p.PrintLength });
                        p.Print("print length read");
                        break;
                    case "ZZZPROTOCOL":
                        Reply(new byte[] { (byte)p.Protocol });
                        p.Print("protocol read");
                        break;
                    case "ZZZGETNAME":
                        Reply(Z(p.Name));
                        p.Print("printer name read");
                        break;
                    case "ZZZGETFACTORY":
                        Reply(Z(p.FactoryInfo));
                        p.Print("factory information read");
                        break;
                    case "ZZZSETNAME":
                        p.Name = arg;
                        p.Print("printer name set to " + arg);
                        break;
                    case "ZZZSETFACTORY":
                        p.FactoryInfo = arg;
                        p.Print("factory information set to " + arg);
                        break;
                    case "ZZZGETADF":
                        Reply(Z(p.AdFlag.ToString()));
                        p.Print("learn flag read");
                        break;
                    case "ZZZSETADF":
                        p.AdFlag = int.Parse(arg);
                        p.Print("learn flag set to " + arg);
                        break;
                    case "SELFTEST":
                        p.Print("self-test page printed");
                        break;
                    case "ZZZLEARN":
                        p.Print("paper learning done");
                        break;
                    case "GAPDETECT":
                        p.Print("gap detection done");
                        break;
                    case "ZZZDENSITYTST":
                        p.Print("density blocks printed");
                        break;
                    case "ZZZDFUMODE":
                        p.Print("firmware update mode entered");
                        break;
                    default:
                        p.Print("unknown command " + line);
                        break;
                }
                return used;
            }
        }
    }
}
