using System;
using System.IO;

namespace ObdaRex.Infrastructure.Library.Helpers
{
    /// <summary>
    /// The application log: timestamped lines to standard error and to obdarex.log in the user's
    /// temporary folder (ObdaRex sub-folder).
    /// </summary>
    public static class EntLibHelper
    {
        private static readonly object Sync = new object();

        public static readonly string LogFile = Path.Combine(Path.GetTempPath(), "ObdaRex", "obdarex.log");

        public static void Debug(string message)
        {
            Write("DEBUG", message);
        }

        public static void Debug(string source, string message)
        {
            Write("DEBUG", source + ": " + message);
        }

        public static void Error(this Exception exception)
        {
            Write("ERROR", exception.ToString());
        }

        public static void Error(string message, Exception exception)
        {
            Write("ERROR", message + " " + exception);
        }

        private static void Write(string level, string message)
        {
            string line = string.Format("{0:yyyy-MM-dd HH:mm:ss.fff} {1} {2}", DateTime.Now, level, message);
            lock (Sync)
            {
                Console.Error.WriteLine(line);
                try
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(LogFile));
                    File.AppendAllText(LogFile, line + Environment.NewLine);
                }
                catch (IOException)
                {
                    // The console line is enough when the file cannot be written.
                }
            }
        }
    }
}
