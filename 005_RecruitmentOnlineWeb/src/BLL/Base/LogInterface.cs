using System;
using System.Diagnostics;

namespace BLL.Base
{
    /// <summary>
    /// The site's log: each entry goes to the trace listeners (the host's error log).
    /// </summary>
    public static class LogInterface
    {
        public enum LogCategory
        {
            ERROR,
            Error,
            Exception,
            ExceptionThrown,
            Excption,
            Media,
            UI
        }

        public static void WriteLog(string message, LogCategory category, string title = "", bool breakLineBeforeUserName = false)
        {
            Trace.WriteLine($"{DateTime.Now:u} [{category}] {title}: {message}");
        }
    }
}
