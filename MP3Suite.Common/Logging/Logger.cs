/*
 * Appends timestamped, severity-tagged lines to a per-application text file under C:\MP3Suite,
 * starting a new file each calendar day. Log resolves the path, creating the folder if needed,
 * then writes under a single process-wide lock.
 */
using System;
using System.Collections.Concurrent;
using System.IO;

namespace MP3Suite.Common.Logging
{
    public static class Logger
    {
        private static readonly object _lock = new object();

        // New scheme: C:\MP3Suite\<App>\logs\
        private static readonly string baseDir = @"C:\MP3Suite\AppName\logs";

        private static readonly string sessionStamp = DateTime.Now.ToString("yyyyMMdd_HHmmss");

        private static readonly ConcurrentDictionary<string, string> appLogFiles =
            new ConcurrentDictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        private static string GetDailyLogFile(string appName)
        {
            // Substitutes appName into the path template, so "Player" yields
            // C:\MP3Suite\Player\logs.
            string appDir = baseDir.Replace("AppName", appName);
            Directory.CreateDirectory(appDir);

            // Read on every call, so the first message after midnight goes to a new file.
            string day = DateTime.Now.ToString("yyyyMMdd");
            return Path.Combine(appDir, $"{appName}_Log_{day}.txt");
        }

        public static void Log(string appName, string message, LogSeverity severity)
        {
            string logFile = GetDailyLogFile(appName);

            // One lock shared by all applications serializes appends from concurrent threads in
            // this process.
            lock (_lock)
            {
                File.AppendAllText(
                    logFile,
                    $"{DateTime.Now:yyyy-MM-dd HH:mm:ss} [{severity}] - {message}{Environment.NewLine}");
            }
        }
    }

    public enum LogSeverity
    {
        Info,
        Warning,
        Error,
        Debug
    }
}
