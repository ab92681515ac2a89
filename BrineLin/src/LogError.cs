/*
 * Appends one line per call: the local time, the event source and the message, separated by
 * spaces. File.AppendAllText creates the log file when it is absent.
 */
using System;
using System.IO;

namespace BrineLin
{
    /// <summary>
    /// 把错误信息写入文本日志文件 (LogName.log，程序目录下)
    /// </summary>
    public static class LogError
    {
        public static void Write(string LogName, string EventSource, string Message)
        {
            string strFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, LogName + ".log");
            File.AppendAllText(strFile, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + EventSource + " " + Message + Environment.NewLine);
        }
    }
}
