using System;
using System.Collections;
using System.IO;
using System.Linq;

namespace Common
{
    /// <summary>
    /// 日誌. Appends lines to text files under the program's folder, one folder per LogType. The
    /// optional strings name the file; logging never throws.
    /// </summary>
    public class Log
    {
        #region 日誌類型
        /// <summary>
        /// 日誌類型, one folder each
        /// </summary>
        public enum LogType
        {
            Machine,
            Normal,
            Service,
            CodesysItems,
            TaskClient
        }
        #endregion

        #region 單例
        private static readonly Log ins = new Log();
        private readonly object lockWrite = new object();

        /// <summary>
        /// 取得日誌實例
        /// </summary>
        public static Log GetIns()
        {
            return ins;
        }
        #endregion

        #region 寫入
        /// <summary>
        /// 寫入錯誤日誌
        /// </summary>
        /// <param name="ex">錯誤</param>
        /// <param name="logType">日誌類型</param>
        /// <param name="fileName">文件名前段</param>
        /// <param name="deviceName">文件名後段, such as the device name</param>
        public void WriteErrorLog(Exception ex, LogType logType, string fileName = "Error", string deviceName = "")
        {
            Write(new ArrayList { ex == null ? "" : ex.ToString() }, logType, fileName, deviceName);
        }

        /// <summary>
        /// 寫入說明日誌
        /// </summary>
        /// <param name="list">日誌行</param>
        /// <param name="logType">日誌類型</param>
        /// <param name="fileName">文件名前段</param>
        /// <param name="deviceName">文件名後段, such as the device name</param>
        public void WriteReadmeLog(ArrayList list, LogType logType, string fileName = "Readme", string deviceName = "")
        {
            Write(list, logType, fileName, deviceName);
        }

        /// <summary>
        /// Appends the lines, each behind its time, to Log/LogType/yyyyMMdd_fileName_deviceName.log.
        /// </summary>
        private void Write(ArrayList list, LogType logType, string fileName, string deviceName)
        {
            try
            {
                string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log", logType.ToString());
                string file = string.Join("_", new[] { DateTime.Now.ToString("yyyyMMdd"), fileName, deviceName }.Where(part => !string.IsNullOrEmpty(part)));
                lock (lockWrite)
                {
                    Directory.CreateDirectory(folder);
                    File.AppendAllLines(Path.Combine(folder, file + ".log"), (list ?? new ArrayList()).Cast<object>().Select(line => DateTime.Now.ToString("HH:mm:ss.fff ") + line));
                }
            }
            catch
            {
                // Logging must never stop the caller.
            }
        }
        #endregion
    }
}
