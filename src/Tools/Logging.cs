/*
 * Appends leveled messages to log.txt under the user's local application data folder, opening and
 * closing the file on each call.
 */
using System.IO;
using System.Windows.Forms;

namespace BribeRen.Tools
{
    public static class Logging
    {
        public enum LogLevelType
        {
            Fatal,
            Error,
            Warning,
            Info
        }


        static Logging()
        {
            Logging.LogLevel = LogLevelType.Fatal;
        }


        public static LogLevelType LogLevel
        {
            get;
            set;
        }


        private static StreamWriter logger;


        public static void WriteToLog(string message, LogLevelType logLevel)
        {
            // Lower enum values are more severe, so a message passes only when its level is at or
            // above the configured one in severity. With the default Fatal, only Fatal messages
            // are written.
            if (Logging.LogLevel < logLevel)
            {
                return;
            }

            // The true argument appends to any existing log.
            Logging.logger = new StreamWriter(Application.LocalUserAppDataPath + @"\log.txt", true);

            Logging.logger.WriteLine(logLevel + ": " + message);

            Logging.logger.Close();
        }
    }
}
