/*
 * Writes log text either to the console or to an appended text file, choosing by a shared static
 * mode. Every public WriteLog overload ends in the string overload, which takes a static mutex
 * and, in file mode, goes through LogToFile. The writer is opened lazily on the first file write,
 * so the path setters should be called before writing. Changing the path closes the current
 * writer, so the next write reopens the file at the new path. All state is static and shared,
 * including the writer that an instance's Dispose closes.
 */
using System;
using System.Text;
using System.IO;
using System.Web;
using System.Threading;
namespace NorneZa.Tool.IO
{
    /// <summary>
    /// 日志组件
    /// </summary>
    public class Log : IDisposable
    {
        private static string logFilePath = @"c:\solrirenehr.log";
        private static int _logtype = 1; // 0 表示 控制台 1表示文本文件
        private static StreamWriter w = null;
        private static bool pathGiven = false;
        private static Mutex mut = new Mutex();
        private static bool disposed = false;

        /// <summary>
        /// 设置日志输出模式
        /// </summary>
        /// <param name="values">0 表示 控制台 1表示文本文件</param>
        public static void setLogType(int values)
        {
            _logtype = values;
        }
        /// <summary>
        /// 获取日志输出模式
        /// </summary>
        /// <returns>0 表示 控制台 1表示文本文件</returns>
        public static int getLogType()
        {
            return _logtype;
        }
        /// <summary>
        /// 设置日志输出文件名
        /// </summary>
        /// <param name="values">日志输出文件名</param>
        public static void setLogFilePath(string values)
        {
            // A path starting with "/" is treated as a web virtual path and mapped to a physical
            // path. If mapping throws for any reason, such as there being no current request, the
            // previous path is kept.
            if (values.StartsWith("/"))
            {
                try
                {
                    values = System.Web.HttpContext.Current.Server.MapPath(values);
                }
                catch
                {
                    values = logFilePath;
                }
            }
            // Holding the mutex keeps a write of another thread off the writer while it closes.
            mut.WaitOne();
            logFilePath = values;
            pathGiven = true;
            if (w != null)
            {
                w.Close();
                w = null;
            }
            mut.ReleaseMutex();
        }
        /// <summary>
        /// 获取日志输出文件名
        /// </summary>
        /// <returns>日志输出文件名</returns>
        public static  string getLogFilePath()
        {
            return logFilePath;
        }
        /// <summary>
        /// 打开日志输出文件
        /// </summary>
        private static void openFile(){
            w = new StreamWriter(logFilePath,true, System.Text.Encoding.GetEncoding("gb2312"));
        }

        /// <summary>
        /// 写文件日志
        /// </summary>
        /// <param name="logstr">要写入的日志内容</param>
        private static   void LogToFile(string logstr)
        {
            // The writer is checked once without the lock and again inside it, so only one thread
            // opens it. Callers from WriteLog already own the mutex. A Mutex can be reacquired by
            // its owning thread, so the nested WaitOne here and in setLogFilePath does not block,
            // and each one is matched by one release.
            if (w == null)
            {
                mut.WaitOne();
                try
                {
                    if (w == null)
                    {
                        // The LogFile app setting gives the path only when none was set earlier;
                        // without the setting, the default path stays.
                        string setting = System.Configuration.ConfigurationManager.AppSettings["LogFile"];
                        if (!pathGiven && !string.IsNullOrEmpty(setting))
                            setLogFilePath(setting.Trim());
                        // The file is opened in append mode, so earlier log content at the path is
                        // kept.
                        openFile();
                    }
                }
                finally
                {
                    mut.ReleaseMutex();
                }
            }
            w.WriteLine(logstr);
            // Flushing after every line puts each entry on disk at once, at the cost of one write
            // per call.
            w.Flush();
        }

        /// <summary>
        /// 将异常写入日志
        /// </summary>
        /// <param name="location_desc">错误发生处的描述</param>
        /// <param name="e">触发的错误对象</param>
        public static void WriteLog(string location_desc, Exception e)
        {
            // This produces two separate entries: a timestamped line naming the location, then the
            // exception details.
            WriteLog("[" + DateTime.Now.ToString() + "] 错误:" + location_desc);
            WriteLog(e);
        }
        /// <summary>
        /// 将异常写入日志
        /// </summary>
        /// <param name="e">触发的错误对象</param>
        /// 
        public static void WriteLog(Exception e)
        {
            // Only this exception's own fields are written; InnerException is not included.
            string m_strException = "方法名:" + e.TargetSite + "\n";
            m_strException += "原程序或对象名:" + e.Source + "\n";
            m_strException += "状态:" + e.StackTrace + "\n";
            m_strException += "错误描述:" + e.Message + "\n";
            WriteLog(m_strException);
        }

        /// <summary>
        /// 写日志
        /// </summary>
        /// <param name="logstr">要写入的日志内容</param>
        public static void WriteLog(string logstr)
        {
            mut.WaitOne();
            try
            {
                // Any mode other than 0 or 1 drops the text silently.
                switch (_logtype)
                {
                    case 0:
                        Console.WriteLine(logstr);
                        break;
                    case 1: LogToFile(logstr); break;
                    default: break;
                }
            }
            finally
            {
                mut.ReleaseMutex();
            }
        }
      

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        protected virtual void Dispose(bool disposing)
        {

            // The writer and the disposed flag are static, so disposing any one instance closes
            // the writer shared by all. A later file write reopens it, because w is set to null.
            if (!disposed)
            {
                if (disposing)
                {
                    if (w != null)
                    {
                        // A closing marker with the current time is written before the file is
                        // closed.
                        w.WriteLine(" ------------- Release Log File -------" + DateTime.Now.ToString() + "---------");
                        w.Close();
                        w = null;
                    }
                }
            }
            // This is set even on the finalizer path, where the writer is left alone.
            disposed = true;
        }

        ~Log()
        {
            // 不要更改此代码。  在以上“Dispose(bool disposing)”中放置清理代码。
            Dispose(false);
        }
    }

}
