/*
 * Appends text to log files. Each instance keeps one file path, chosen when it is created; the
 * parameterless constructor builds a default path beside the entry assembly that moves to a
 * numbered file once the current one exceeds the size limit. The instance methods pass their path
 * to the static WriteLogFile, which falls back to that default path if the given file cannot be
 * opened. Exception reports are formatted with FormatExceptionDataString. GetWriteableAppDataPath
 * and IsFileNameValid stand alone and are not called by the write path.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Text;
using System.IO;

namespace BRITETO.ProvideBase
{
    /// <summary>
    /// 信息处理类(写文件日志)
    /// </summary>
    public class BaseLogger : ILogger
    {
        /// <summary>
        /// 默认文件大小
        /// </summary>
        public static readonly long DEFAULT_LOGFILE_MAXSIZE = 1048576 * 10;//默认10M

        /// <summary>
        /// Fixed at construction, and the size check runs only then, so a long-lived instance keeps
        /// appending to the same file past the limit.
        /// </summary>
        private string fileFullName;

        /// <summary>
        /// 信息处理类(写文件日志)
        /// </summary>
        public BaseLogger()
        {
            // Empty arguments select the entry assembly's folder, the assembly name, ".Log" and
            // the default 10,485,760-byte limit.
            fileFullName = CombineLogFileFullName("", "", "", true, 0);
        }

        /// <summary>
        /// 信息处理类(写文件日志)
        /// </summary>
        /// <param name="fileFullName">日志文件完整路径</param>
        public BaseLogger(string fileFullName)
        {
            this.fileFullName = fileFullName;
        }

        /// <summary>
        /// 写日志文件
        /// </summary>
        /// <param name="log"></param>
        public void Write(string log)
        {
            WriteLogFile(fileFullName, log);
        }

        /// <summary>
        /// 写日志文件（带换行）
        /// </summary>
        /// <param name="log"></param>
        public void WriteLine(string log)
        {
            // StreamWriter.WriteLine adds its own newline as well, so each entry is followed by an
            // empty line.
            WriteLogFile(fileFullName, log + "\r\n");
        }

        /// <summary>
        /// 写日志文件（写出错信息）
        /// </summary>
        /// <param name="ex">错误对象</param>
        public void WriteExceptionInfo(Exception ex)
        {
            WriteExceptionInfo(fileFullName, ex);
        }

        /// <summary>
        /// Process-wide cache. Once it is set, GetWriteableAppDataPath returns it without checking
        /// again.
        /// </summary>
        private static String appPath = "";

        /// <summary>
        /// 验证文件名
        /// </summary>
        /// <param name="filename"></param>
        /// <returns></returns>
        public static bool IsFileNameValid(string filename)
        {
            // Returns false for null, empty, a leading dot, or any character in the system's
            // invalid list or the explicit set. For example, "a.txt" passes, while ".log" and
            // "a:b" fail.
            return
                !(filename == null ||
                filename.Length == 0 ||
                filename.StartsWith(".", StringComparison.Ordinal) ||
                -1 != filename.IndexOfAny(Path.GetInvalidFileNameChars()) ||
                -1 != filename.IndexOfAny("\\/:*?\"<>|".ToCharArray()));
        }

        /// <summary>
        /// 获取程序目录
        /// </summary>
        /// <returns>程序目录</returns>
        public static String GetWriteableAppDataPath()
        {
            if (string.IsNullOrEmpty(appPath))
            {
                //检测当前目录是否有写文件权限
                bool bWritable = true;
                appPath = AppDomain.CurrentDomain.SetupInformation.ApplicationBase;
                try
                {
                    // Probes write access by creating a uniquely named file, closing it and
                    // deleting it. Any exception marks the folder as not writable.
                    FileStream fs = File.Create(appPath + Guid.NewGuid().ToString());
                    fs.Close();
                    File.Delete(fs.Name);
                }
                catch
                {
                    bWritable = false;
                }

                if (!bWritable)
                {
                    // Keeps only the last folder name, so an application base of C:\Apps\Tool\
                    // gives LocalApplicationData\Tool\, which is created if missing.
                    string[] arrPath = AppDomain.CurrentDomain.SetupInformation.ApplicationBase.Split(new char[] { '\\' }, StringSplitOptions.RemoveEmptyEntries);
                    string sAppFolderName = "";
                    if (arrPath.Length > 0)
                    {
                        sAppFolderName = arrPath[arrPath.Length - 1] + "\\";
                    }
                    appPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\" + sAppFolderName;
                    if (!Directory.Exists(appPath))
                    {
                        Directory.CreateDirectory(appPath);
                    }
                }
            }
            return appPath;
        }



        /// <summary>
        /// 得到日志文件完整路径
        /// </summary>
        /// <param name="path">日志文件所有目录</param>
        /// <param name="fileName">日志文件名（不含文件扩展名）</param>
        /// <param name="fileExt">扩展名</param>
        /// <param name="splitByMaxSize">是否按大小自动分割文件</param>
        /// <param name="logfileMaxSize">日志文件最大，当按大小分割时有效，小于0表示使用默认值</param>
        /// <returns>日志文件完整路径</returns>
        public static string CombineLogFileFullName(string path, string fileName, string fileExt, bool splitByMaxSize, long logfileMaxSize)
        {
            // A path given by the caller is joined directly to the name, so it needs its own
            // trailing separator. When no path is given, the entry assembly's location is cut back
            // to its folder, keeping the backslash.
            string logFileFullName = string.IsNullOrEmpty(path) ? Assembly.GetEntryAssembly().Location : path;

            if (string.IsNullOrEmpty(path))
            {
                int lastBackslash = logFileFullName.LastIndexOf("\\");
                if (lastBackslash > 0)
                {
                    logFileFullName = logFileFullName.Substring(0, lastBackslash + 1);
                }
            }
            // A missing dot is added here as in the split branch below.
            if (!splitByMaxSize)
                return logFileFullName + (string.IsNullOrEmpty(fileName) ? Assembly.GetEntryAssembly().GetName().Name : fileName) + (string.IsNullOrEmpty(fileExt) ? ".Log" : (fileExt.Substring(0, 1) == "." ? fileExt : "." + fileExt));//没有扩展名时，默认扩展名为".Log"

            string name = (string.IsNullOrEmpty(fileName) ? Assembly.GetEntryAssembly().GetName().Name : fileName);
            // "txt" becomes ".txt" and ".txt" is kept. A limit of zero or below uses the default.
            string ext = string.IsNullOrEmpty(fileExt) ? ".Log" : (fileExt.Substring(0, 1) == "." ? fileExt : "." + fileExt);
            long maxsize = logfileMaxSize <= 0 ? DEFAULT_LOGFILE_MAXSIZE : logfileMaxSize;
            string logFilePath = logFileFullName;
            logFileFullName = logFilePath + name + ext;
            if (File.Exists(logFileFullName))
            {
                System.IO.FileInfo fi = new System.IO.FileInfo(logFileFullName);
                int i = 0;
                // If App.Log exceeds the limit, App000.Log is tried, then App001.Log and so on.
                // The first candidate that does not exist, or is within the limit, is returned.
                while (fi.Length > maxsize)
                {
                    logFileFullName = logFilePath + name + i.ToString().Trim().PadLeft(3, '0') + ext;
                    i++;
                    if (i > 1000)//避免死循环，当超1000时，直接通过年月日时分秒命名
                        break;
                    if (!File.Exists(logFileFullName))
                        break;
                    fi = new System.IO.FileInfo(logFileFullName);
                }
                // After more than 1000 numbered candidates, the name becomes a yyyyMMddHHmmss
                // timestamp plus the extension, without the base name.
                if (i > 1000)
                    logFileFullName = logFilePath + System.DateTime.Now.ToString("yyyyMMddHHmmss") + ext;
            }
            return logFileFullName;
        }

        /// <summary>
        /// 写日志文件
        /// </summary>
        /// <param name="logFileFullName">*日志文件全名</param>
        /// <param name="message">要写入日志文件内容</param>
        public static void WriteLogFile(string logFileFullName, string message)
        {
            StreamWriter sw = null;
            try
            {
                try
                {
                    // AppendText creates the file if it does not exist.
                    sw = File.AppendText(logFileFullName);
                }
                catch (Exception)
                {
                    //若失败，则写当前目录文件中
                    logFileFullName = CombineLogFileFullName("", "", "", true, 0);
                }
                if (sw == null)
                    sw = File.AppendText(logFileFullName);
                sw.WriteLine(message);
            }
            finally
            {
                if (sw != null)
                    sw.Close();
            }
        }

        /// <summary>
        /// 得到错误详细信息
        /// </summary>
        /// <param name="logFileFullName">日志文件全名</param>
        /// <param name="ex">*错误对象</param>
        public static void WriteExceptionInfo(string logFileFullName, Exception ex)
        {
            // Each label is followed by a space, its value and a newline. The stack trace instead
            // starts on the line after its label.
            WriteLogFile(
                logFileFullName,
                string.Format(
                "DateTime:{0}{2}{1}Message:{0}{3}{1}Source:{0}{4}{1}StackTrace:{1}{5}{1}ExceptionType:{0}{6}{1}Data:{0}{7}",
                " ",            //0
                Environment.NewLine,    //1
                DateTime.Now,           //2
                ex.Message,             //3
                ex.Source,              //4
                ex.StackTrace,          //5
                ex.GetType().ToString(), //6
                FormatExceptionDataString(ex.Data)));  //7
        }

        /// <summary>
        /// 格式化错误数据列表
        /// </summary>
        /// <param name="errorData">错误数据列表</param>
        /// <returns></returns>
        public static string FormatExceptionDataString(IDictionary errorData)
        {
            // Null and empty data both print "(null)".
            if (errorData == null || errorData.Count == 0)
                return "(null)";
            StringBuilder sbData = new StringBuilder();
            int iIndex = 0;
            foreach (DictionaryEntry de in errorData)
            {
                // Each entry is written as "[n]:key=value" with n counting from 0, followed by a
                // newline.
                sbData.Append(string.Format("[{0}]:{1}{2}", iIndex.ToString().Trim(), de.Key + "=" + de.Value, Environment.NewLine));
                iIndex++;
            }
            return sbData.ToString();
        }


    }
}
