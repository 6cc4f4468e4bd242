/*
 * Wraps an IOPort and its port settings behind one printer port API, with open and close, three
 * ways to write, two ways to read, and timeout and buffer-size properties that pass through to the
 * IOPort. Open and write failures are turned into ExceptionData, so callers see one exception type
 * whatever the transport. Reads are not wrapped. The settings object only picks the open-failure
 * message and is exposed read-only. Subclasses supply both objects through the constructor, and
 * every member except IsOpen expects port to be non-null.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using BRITETO.ProvideBase;
using BRITETO.Printer.PrinterConfigure;

namespace BRITETO.EntLib.Ports
{
    /// <summary>
    /// IPort基类
    /// </summary>
    public abstract class BasePort
    {
        /// <summary>
        /// IOPort
        /// </summary>
        protected IOPort port;
        /// <summary>
        /// IPortSettings
        /// </summary>
        protected IPortSettings portSettings;

        private bool receiveDataAsync;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="ioPort">IOPort</param>
        /// <param name="ioPortSettings">IPortSettings</param>
        public BasePort(IOPort ioPort, IPortSettings ioPortSettings)
        {
            // Neither argument is checked for null. IsOpen copes with a null port, but the other
            // members dereference it directly.
            port = ioPort;
            portSettings = ioPortSettings;
        }
        /// <summary>
        /// 打开端口
        /// </summary>
        /// <exception cref="BRITETO.ProvideBase.ExceptionData">打开失败引发异常</exception>
        public void OpenPort()
        {
            // Any exception from IOPort.OpenPort is caught and replaced here; neither the original
            // exception nor its message is kept.
            try
            {
                port.OpenPort();
            }
            catch 
            {
                // The settings type picks the message. USB reports a missing printer, TCP/IP names
                // the IP and port, and parallel names the port name. The checks run in this order
                // and the first match throws.
                if (portSettings is USBSettings)
                {
                    throw new ExceptionData(ResourceMine.cannotFindUSBPrinter, ExceptionAction.All);
                }
                if (portSettings is TCPIPSettings)
                {
                    throw new ExceptionData(string.Format(ResourceMine.cannotConnectTCPIPPort, ((TCPIPSettings)portSettings).IP, ((TCPIPSettings)portSettings).Port), ExceptionAction.All);
                }
                if (portSettings is ParallelPortSettings)
                {
                    throw new ExceptionData(string.Format(ResourceMine.cannotFindLPTPort, ((ParallelPortSettings)portSettings).PortName), ExceptionAction.All);
                }
                // Any other settings type, including a null settings object, falls through to this
                // fixed English message.
                throw new ExceptionData("Cann't Open Port!\r\nUnknown Port Type!", ExceptionAction.All);
            }
        }
        /// <summary>
        /// 关闭端口
        /// </summary>
        public void ClosePort()
        {
            port.ClosePort();
        }
        /// <summary>
        /// 写数据到IO设备
        /// </summary>
        /// <param name="buffer">要写入数据的缓冲区</param>
        /// <param name="offset">缓冲区的偏移量</param>
        /// <param name="count">实际向IO设备写入的字节数</param>
        /// <param name="written">IO设备实际写入的字节数</param>
        /// <exception cref="BRITETO.ProvideBase.ExceptionData">写入失败引发异常</exception>
        public void WriteData(IntPtr buffer, int offset, int count, ref int written)
        {
            try
            {
                // The IOPort reports the byte count through the ref parameter; this method adds
                // nothing to it.
                port.WriteData(buffer, offset, count, ref written);
            }
            catch
            {   //各种端口的写错误等全部转换为统一错误
                // Every exception becomes the same write-failure ExceptionData, and the cause is
                // not passed on.
                throw new ExceptionData(string.Format(ResourceMine.writeDataNotSucess), ExceptionAction.All);
            }
        }
        /// <summary>
        /// 写数据到IO设备
        /// </summary>
        /// <param name="buffer">要写入数据的缓冲区</param>
        /// <param name="offset">缓冲区的偏移量</param>
        /// <param name="count">实际向IO设备写入的字节数</param>
        /// <exception cref="BRITETO.ProvideBase.ExceptionData">写入失败引发异常</exception>
        public void WriteData(byte[] buffer, int offset, int count)
        {
            try
            {
                port.WriteData(buffer, offset, count);
            }
            catch (Exception)
            {   //各种端口的写错误等全部转换为统一错误
                throw new ExceptionData(string.Format(ResourceMine.writeDataNotSucess), ExceptionAction.All);
            }
        }

        /// <summary>
        /// 写数据到IO设备
        /// </summary>
        /// <param name="buffer">要写入数据的缓冲区</param>
        /// <param name="offset">缓冲区的偏移量</param>
        /// <param name="count">实际向IO设备写入的字节数</param>
        /// <param name="Retry">重试次数</param>
        /// <param name="Sleep">重试等待时间</param>
        /// <exception cref="BRITETO.ProvideBase.ExceptionData">写入失败引发异常</exception>
        public void WriteData(byte[] buffer, int offset, int count, int Retry, int Sleep)
        {
            // Set when a write fails with a non-timeout error. In that case no retry is made.
            bool blnWriteFailed = false;
            // Only TimeoutException is retried. For Retry of zero or more the loop makes Retry + 1
            // attempts: with Retry = 2, three timeouts take Retry to 1, 0 and then -1, which ends
            // the loop.
            do
            {
                try
                {
                    port.WriteData(buffer, offset, count);
                    // A successful write leaves the loop at once, with no further wait.
                    break;
                }
                catch (TimeoutException)
                {
                }
                catch (Exception)
                {   //各种端口的写错误等全部转换为统一错误
                    blnWriteFailed = true;
                    break;
                }

                // Reached only after a timeout. The count drops before the wait, so a wait also
                // follows the last failed attempt before the exception is thrown.
                Retry--;

                // A Sleep of zero or less retries at once with no pause.
                if (Sleep > 0)
                    Thread.Sleep(Sleep);

            } while (Retry >= 0);

            // Retry below zero means every attempt timed out; blnWriteFailed means a non-timeout
            // error stopped the loop early. Both give the same exception.
            if (blnWriteFailed || Retry < 0)
            {   //各种端口的写错误等全部转换为统一错误
                throw new ExceptionData(string.Format(ResourceMine.writeDataNotSucess), ExceptionAction.All);
            }
        }

        /// <summary>
        /// 从端口等待读入数据
        /// </summary>
        /// <param name="buffer">要读入数据的缓冲区</param>
        /// <param name="offset"> 缓冲区的偏移量</param>
        /// <param name="count">实际向IO设备读取的字节个数</param>
        /// <returns>实际读取的字节个数</returns>
        public int ReadData(byte[] buffer, int offset, int count)
        {
            // Waits a fixed 2 ms before every read, then takes the retrying path of the overload
            // below.
            Thread.Sleep(2);
            return ReadData(buffer, offset, count, true);
        }

        /// <summary>
        /// 从端口等待读入数据
        /// </summary>
        /// <param name="buffer">要读入数据的缓冲区</param>
        /// <param name="offset"> 缓冲区的偏移量</param>
        /// <param name="count">实际向IO设备读取的字节个数</param>
        /// <param name="retryRead">读取无数据时，是否重试</param>
        /// <returns>实际读取的字节个数</returns>
        public int ReadData(byte[] buffer, int offset, int count, bool retryRead)
        {
            int intCount = 0;

            // true uses IOPort.ReadData with count as the limit. false uses ReadExist, which gets
            // only buffer and offset, so count plays no part on that path.
            if (retryRead)
            {
                intCount = port.ReadData(buffer, offset, count);
            }
            else
            {
                intCount = port.ReadExist(buffer, offset);
            }

            // Read errors are not caught here, unlike opening and writing, so IOPort exceptions
            // reach the caller unchanged.
            return intCount;
        }

        /// <summary>
        /// IPortSettings
        /// </summary>
        public IPortSettings PortSettings
        {
            get
            {
                return portSettings;
            }
        }

        #region Form Public Interface

        /// <summary>
        /// 端口状态 True为已打开
        /// </summary>
        public bool IsOpen
        {
            get
            {
                // The only member that checks for a null port.
                if (port == null)
                {
                    return false;
                }
                return port.IsOpen;
            }
        }

        /// <summary>
        /// 是否异步接收数据
        /// </summary>
        public bool ReceiveDataAsync
        {
            get
            {
                return receiveDataAsync;
            }
            set
            {
                receiveDataAsync = value;
            }
        }

        /// <summary>
        /// 读超时,设置为0,立刻返回,设置大于0时的等待超时时间,单位为毫秒
        /// </summary>
        public int ReadTimeout
        {
            get
            {
                // Returns only the read total constant; the interval and multiplier fields of the
                // same Timeout value are not reflected.
                return port.Timeout.read_total_timeout_constant;
            }
            set
            {
                // The other five timeout fields are copied from the current value, so only the
                // read constant changes. The whole value is then written back in one step.
                Timeout timeout;
                timeout.read_interval_Timeout = port.Timeout.read_interval_Timeout;
                timeout.read_total_timeout_constant = value;
                timeout.read_total_timeout_multiplier = port.Timeout.read_total_timeout_multiplier;
                timeout.write_total_timeout_constant = port.Timeout.write_total_timeout_constant;
                timeout.write_total_timeout_multiplier = port.Timeout.write_total_timeout_multiplier;
                timeout.open_timeout_constant = port.Timeout.open_timeout_constant;
                port.Timeout = timeout;
            }
        }

        /// <summary>
        /// 写超时,单位为毫秒
        /// </summary>
        public int WriteTimeout
        {
            get
            {
                return port.Timeout.write_total_timeout_constant;
            }
            set
            {
                // Timeout is a struct, so this is a copy, and the other fields keep their current
                // values.
                Timeout timeout = port.Timeout;
                timeout.write_total_timeout_constant = value;
                // Writing the copy back is what makes the change take effect on the IOPort.
                port.Timeout = timeout;
            }
        }

        /// <summary>
        /// 写入缓冲区大小
        /// </summary>
        public int WriteBufferSize
        {
            get
            {
                // Buffer sizes pass straight through to the IOPort with no range check here.
                return port.WriteBufferSize;
            }
            set
            {
                port.WriteBufferSize = value;
            }
        }

        /// <summary>
        /// 读取缓冲区大小
        /// </summary>
        public int ReadBufferSize
        {
            get
            {
                return port.ReadBufferSize;
            }
            set
            {
                port.ReadBufferSize = value;
            }
        }

        /// <summary>
        /// 打印机通知上位机有数据可读取时发生
        /// </summary>
        public event DataReceivedEventHandler DataReceived;

        /// <summary>
        /// 端口发生不可重新建立的错误时发生
        /// </summary>
        public event EventHandler Error;

        #endregion Form Public Interface
    }
}
