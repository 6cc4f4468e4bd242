/*
 * Gives one open, write and read interface over three transports. A TcpClient is used when an
 * endpoint was given, a FileStream on a device file for USB and LPTn names, and a SerialPort
 * otherwise. OpenPort picks the transport and stores its Stream, and IsOpen reports whether that
 * stream exists. WriteData and the reads throw InvalidOperationException before OpenPort. Writes
 * block up to the write timeout. Reads poll ReadAvailable until enough bytes arrive or the read
 * timeout passes with no new data. ClosePort clears every transport field, so the object can be
 * opened again.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Threading;

namespace BRITETO.EntLib.Ports
{
    /// <summary>
    /// 底层IO端口：串口(SerialPort)、TCP/IP(TcpClient)、USB和并口(设备文件)
    /// </summary>
    public class IOPort
    {
        private string portName;
        private int baudRate = 9600;
        private IPEndPoint endPoint;
        private Timeout timeout;
        private int writeBufferSize = 4096;
        private int readBufferSize = 4096;

        private SerialPort serialPort;
        private TcpClient tcpClient;
        private Stream stream;
        // 设备文件没有可读字节数，读取在后台进行，完成的数据在此取走
        private IAsyncResult pendingRead;
        /// <summary>
        /// Buffer handed to the outstanding BeginRead, sized by the count of the call that started
        /// it.
        /// </summary>
        private byte[] pendingBuffer;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="portType">"USB"、"LPTn" 或串口名(COM1、/dev/ttyS0)</param>
        public IOPort(string portType)
        {
            portName = portType;
            // Defaults in milliseconds: reads give up after 1000 ms with no new data, writes after
            // 3000 ms, and a TCP connect after 3000 ms.
            timeout.read_total_timeout_constant = 1000;
            timeout.write_total_timeout_constant = 3000;
            timeout.open_timeout_constant = 3000;
        }

        /// <summary>
        /// 串口构造函数
        /// </summary>
        /// <param name="serialPortName">串口名</param>
        /// <param name="serialBaudRate">波特率</param>
        public IOPort(string serialPortName, int serialBaudRate)
            : this(serialPortName)
        {
            baudRate = serialBaudRate;
        }

        /// <summary>
        /// TCP/IP构造函数
        /// </summary>
        /// <param name="ipEndPoint">打印机地址和端口</param>
        public IOPort(IPEndPoint ipEndPoint)
            : this("TCP/IP")
        {
            // A non-null endpoint makes OpenPort use TCP and keeps the port off the device-file
            // path.
            endPoint = ipEndPoint;
        }

        /// <summary>
        /// 超时设置，单位为毫秒
        /// </summary>
        public Timeout Timeout
        {
            get { return timeout; }
            set
            {
                timeout = value;
                // Applied at once to an open serial or TCP port. Before opening nothing is
                // applied, and OpenPort applies the value later.
                ApplySettings();
            }
        }

        /// <summary>
        /// 写入缓冲区大小，下次打开端口时生效
        /// </summary>
        public int WriteBufferSize
        {
            get { return writeBufferSize; }
            set { writeBufferSize = value; }
        }

        /// <summary>
        /// 读取缓冲区大小，下次打开端口时生效
        /// </summary>
        public int ReadBufferSize
        {
            get { return readBufferSize; }
            set { readBufferSize = value; }
        }

        /// <summary>
        /// 端口是否已打开
        /// </summary>
        public bool IsOpen
        {
            get { return stream != null; }
        }

        /// <summary>
        /// 是否USB打印口
        /// </summary>
        public bool IsUsbLPT
        {
            get { return portName == "USB"; }
        }

        /// <summary>
        /// 是否可以读取；设备文件只能以写方式打开时为false
        /// </summary>
        public bool IsReadSupport
        {
            get { return stream == null || stream.CanRead; }
        }

        private bool IsDeviceFile
        {
            // The LPT match ignores case, so "lpt2" also counts as a device file.
            get { return endPoint == null && (IsUsbLPT || portName.StartsWith("LPT", StringComparison.OrdinalIgnoreCase)); }
        }

        /// <summary>
        /// 打开端口，失败时抛出异常
        /// </summary>
        public void OpenPort()
        {
            // Opening a port that is already open does nothing, so the transport and buffer sizes
            // stay as first opened.
            if (IsOpen)
            {
                return;
            }
            if (endPoint != null)
            {
                tcpClient = new TcpClient();
                tcpClient.SendBufferSize = writeBufferSize;
                tcpClient.ReceiveBufferSize = readBufferSize;
                // Connects asynchronously and waits on the handle, so open_timeout_constant limits
                // the connect time. On a timeout or any connect error, the client is closed and
                // cleared before the exception is rethrown, which leaves the port closed.
                IAsyncResult connect = tcpClient.BeginConnect(endPoint.Address, endPoint.Port, null, null);
                try
                {
                    if (!connect.AsyncWaitHandle.WaitOne(timeout.open_timeout_constant))
                    {
                        throw new TimeoutException();
                    }
                    tcpClient.EndConnect(connect);
                }
                catch
                {
                    tcpClient.Close();
                    tcpClient = null;
                    throw;
                }
                stream = tcpClient.GetStream();
            }
            else if (IsDeviceFile)
            {
                string device = DeviceFileName();
                try
                {
                    // Tries read-write first. If access is denied, the device is opened write-only
                    // and reads then return no data.
                    stream = new FileStream(device, FileMode.Open, FileAccess.ReadWrite);
                }
                catch (UnauthorizedAccessException)
                {
                    stream = new FileStream(device, FileMode.Open, FileAccess.Write);
                }
            }
            else
            {
                // Buffer sizes are set before Open because SerialPort does not allow changing them
                // once the port is open.
                serialPort = new SerialPort(portName, baudRate);
                serialPort.WriteBufferSize = writeBufferSize;
                serialPort.ReadBufferSize = readBufferSize;
                serialPort.Open();
                stream = serialPort.BaseStream;
            }
            ApplySettings();
        }

        /// <summary>
        /// USB为第一个USB打印机设备，LPTn为第n个并口
        /// </summary>
        private string DeviceFileName()
        {
            // Windows is detected by its backslash directory separator.
            bool windows = Path.DirectorySeparatorChar == '\\';
            if (IsUsbLPT)
            {
                if (windows)
                {
                    return @"\\.\USB001";
                }
                // On other systems the first USB printer is the alphabetically first /dev/usb/lp*
                // file, so lp0 comes before lp1. If none is found, FileNotFoundException is
                // thrown.
                string[] devices = Directory.Exists("/dev/usb") ? Directory.GetFiles("/dev/usb", "lp*") : new string[0];
                if (devices.Length == 0)
                {
                    throw new FileNotFoundException("/dev/usb/lp*");
                }
                Array.Sort(devices);
                return devices[0];
            }
            if (windows)
            {
                return @"\\.\" + portName;
            }
            // Maps LPTn to the zero-based device: LPT1 becomes /dev/lp0 and LPT3 becomes /dev/lp2.
            // A name with no number after LPT makes int.Parse throw.
            return "/dev/lp" + (int.Parse(portName.Substring(3)) - 1);
        }

        private void ApplySettings()
        {
            if (serialPort != null)
            {
                // A zero or negative write timeout means waiting without limit. SerialPort needs
                // InfiniteTimeout for that, while a socket send timeout of 0 already means no
                // limit. No read timeout is set, because reads poll instead of blocking.
                serialPort.WriteTimeout = timeout.write_total_timeout_constant > 0 ? timeout.write_total_timeout_constant : SerialPort.InfiniteTimeout;
            }
            if (tcpClient != null)
            {
                tcpClient.SendTimeout = timeout.write_total_timeout_constant;
            }
        }

        /// <summary>
        /// 关闭端口
        /// </summary>
        public void ClosePort()
        {
            // Closing the serial port or the TCP client also closes the stream taken from it, so
            // the stream is closed directly only for device files. Clearing pendingRead makes the
            // first read after reopening start a new background read.
            if (serialPort != null)
            {
                serialPort.Close();
            }
            else if (tcpClient != null)
            {
                tcpClient.Close();
            }
            else if (stream != null)
            {
                stream.Close();
            }
            serialPort = null;
            tcpClient = null;
            stream = null;
            pendingRead = null;
        }

        /// <summary>
        /// 写数据
        /// </summary>
        public void WriteData(IntPtr buffer, int offset, int count, ref int written)
        {
            // Copies count bytes from the unmanaged address buffer plus offset into a managed
            // array. written is set to count only after the write returns.
            byte[] data = new byte[count];
            Marshal.Copy(new IntPtr(buffer.ToInt64() + offset), data, 0, count);
            WriteData(data, 0, count);
            written = count;
        }

        /// <summary>
        /// 写数据，超时抛出TimeoutException
        /// </summary>
        public void WriteData(byte[] buffer, int offset, int count)
        {
            if (!IsOpen)
            {
                throw new InvalidOperationException("Port not open");
            }
            try
            {
                stream.Write(buffer, offset, count);
                stream.Flush();
            }
            catch (IOException ex)
            {
                // A TCP send timeout surfaces as an IOException wrapping a SocketException with
                // TimedOut. It is turned into TimeoutException, the same type a SerialPort write
                // timeout throws.
                if (ex.InnerException is SocketException && ((SocketException)ex.InnerException).SocketErrorCode == SocketError.TimedOut)
                {
                    throw new TimeoutException(ex.Message, ex);
                }
                throw;
            }
        }

        /// <summary>
        /// 读数据：等待数据到达，直到读满count个字节，或在读超时时间内没有新数据
        /// </summary>
        /// <returns>实际读取的字节数</returns>
        public int ReadData(byte[] buffer, int offset, int count)
        {
            // Example with the default 1000 ms: a request for 10 bytes when 4 arrive and then
            // nothing returns 4 about one second after the last byte. Each arrival restarts the
            // wait, so one call can last longer than the timeout. With no data at all it returns
            // 0.
            int total = 0;
            DateTime lastData = DateTime.Now;
            while (total < count)
            {
                int n = ReadAvailable(buffer, offset + total, count - total);
                if (n > 0)
                {
                    total += n;
                    lastData = DateTime.Now;
                }
                else if ((DateTime.Now - lastData).TotalMilliseconds >= timeout.read_total_timeout_constant)
                {
                    break;
                }
                else
                {
                    Thread.Sleep(5);
                }
            }
            return total;
        }

        /// <summary>
        /// 读取已到达的数据，不等待
        /// </summary>
        /// <returns>实际读取的字节数</returns>
        public int ReadExist(byte[] buffer, int offset)
        {
            // Requests as many bytes as fit from offset to the end of buffer.
            return ReadAvailable(buffer, offset, buffer.Length - offset);
        }

        private int ReadAvailable(byte[] buffer, int offset, int count)
        {
            if (!IsOpen)
            {
                throw new InvalidOperationException("Port not open");
            }
            if (count <= 0)
            {
                return 0;
            }
            if (serialPort != null)
            {
                // Reads no more than BytesToRead, so the call returns only what is already
                // buffered and does not block.
                return serialPort.BytesToRead > 0 ? serialPort.Read(buffer, offset, Math.Min(count, serialPort.BytesToRead)) : 0;
            }
            if (tcpClient != null)
            {
                // The same rule for TCP, limited by the bytes the socket reports as Available.
                return tcpClient.Available > 0 ? stream.Read(buffer, offset, Math.Min(count, tcpClient.Available)) : 0;
            }
            if (!stream.CanRead)
            {
                // A write-only device never yields data, so ReadData waits out its timeout and
                // returns 0.
                return 0;
            }
            if (pendingRead == null)
            {
                // Device files report no count of waiting bytes, so one background read is started
                // and kept across calls until it completes.
                pendingBuffer = new byte[count];
                pendingRead = stream.BeginRead(pendingBuffer, 0, pendingBuffer.Length, null, null);
            }
            if (!pendingRead.IsCompleted)
            {
                return 0;
            }
            // Copies at most count bytes from the completed read, then clears pendingRead so the
            // next call starts a new background read.
            int n = Math.Min(count, stream.EndRead(pendingRead));
            pendingRead = null;
            Array.Copy(pendingBuffer, 0, buffer, offset, n);
            return n;
        }
    }
}
