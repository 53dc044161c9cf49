/*
 * Appends timestamped lines to a log file in the application data folder and raises events for
 * each message or error so other code can display them. The writer is opened in the static
 * constructor and reopened on any write that finds it missing or closed. If opening fails,
 * ErrorState is set and a message box is shown, but events are still raised. Each line is flushed
 * at once.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace SolbeTor
{
    internal class Logger
    {
        private static string LogFilePath;
        private static StreamWriter _wrt;

        /// <summary>
        /// Runs on first use of Logger and reads Config.AppDataFolder, so Config.Init must have set
        /// that path first; the log path is then fixed for the process.
        /// </summary>
        static Logger()
        {
            ErrorState = false;
            LogFilePath = Path.Combine(Config.AppDataFolder, "solbetor.log");
            OpenWriter();
        }


        public static bool ErrorState
        {
            get; set;
        }



        /// <summary>
        /// Opens in Append mode with FileShare.Read, so other processes can read the log while it
        /// is held but not write to it. Every WriteMessage calls this again, so a failure here is
        /// retried, and the message box shown again, on each write.
        /// </summary>
        private static void OpenWriter()
        {
            try
            {
                if (_wrt == null || !_wrt.BaseStream.CanWrite)
                {
                    _wrt = new StreamWriter(new FileStream(LogFilePath, FileMode.Append, FileAccess.Write, FileShare.Read));
                }
            }
            catch (Exception ex)
            {
                ErrorState = true;
                MessageBox.Show("Ошибка при доступе к файлу " + LogFilePath + " (" + ex.Message + "). Вероятнее всего, файл занят другим процессом." + Properties.Globalizer.ID_Logger_Cannot_continue_to_ensure_data_integrity, Properties.Globalizer._SERVER_RESPONSE, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        public static void Flush()
        {
            if (_wrt != null)
            {
                _wrt.Flush();
            }
        }

        internal static string TimeStamp()
        {
            return DateTime.Now.ToString(Properties.Globalizer.TIMESTAMP_FORMAT_STRING);
        }

        internal delegate void LoggerEventHandler(LoggerEventArgs e);

        internal static event LoggerEventHandler ErrorLogged;
        internal static event LoggerEventHandler MessageLogged;

        /// <summary>
        /// Overwrites any Timestamp the caller set, then raises the event before the file is
        /// written.
        /// </summary>
        internal static void OnErrorLogged(LoggerEventArgs e)
        {
            e.Timestamp = DateTime.Now;
            ErrorLogged?.Invoke(e);
        }

        internal static void OnMessageLogged(LoggerEventArgs e)
        {
            e.Timestamp = DateTime.Now;
            MessageLogged?.Invoke(e);
        }

        internal static void Log(string message)
        {
            OnMessageLogged(new LoggerEventArgs { Message = message });
            // Indents continuation lines with a tab so a multi-line message stays grouped under
            // one timestamp, e.g. "a\nb" becomes "a\n\tb".
            message = TimeStamp() + "  " + message.Replace("\n", "\n\t");
            WriteMessage(message);
        }

        /// <summary>
        /// Location falls back to "unknown". With an exception, its message, its inner exception's
        /// message (or "null") and its stack trace are appended on indented lines.
        /// </summary>
        internal static void LogError(string location, string message, Exception ex = null)
        {
            OnErrorLogged(new LoggerEventArgs { Location = location, Exception = ex, Message = message });
            message = TimeStamp() + " [ERROR in " + (location ?? "unknown") + "] " + message.Replace("\n", "\n\t");
            if (ex != null)
            {
                message += "\n\tException: " + ex.Message + "\n\tInnerException: " + (ex.InnerException == null ? "null" : ex.InnerException.Message) + "\n\tStack:\n" + ex.StackTrace.Replace("\n", "\n\t");
            }
            WriteMessage(message);
        }


        /// <summary>
        /// Writes nothing when the writer could not be opened.
        /// </summary>
        internal static void WriteMessage(string msg)
        {
            OpenWriter();
            if (_wrt != null)
            {
                _wrt.WriteLine(msg);
                _wrt.Flush();
            }
        }
    }


    /// <summary>
    /// Timestamp is set by OnErrorLogged and OnMessageLogged; Location and Exception are filled
    /// only for errors.
    /// </summary>
    internal class LoggerEventArgs : EventArgs
    {
        internal Exception Exception { get; set; }
        internal string Message { get; set; }
        internal string Location { get; set; }
        internal DateTime Timestamp { get; set; }
    }
}
