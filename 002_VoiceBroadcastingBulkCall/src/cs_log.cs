using System;
using System.IO;

namespace VoiceBroadcastingBulkCall
{
    /// <summary>
    /// Appends the time and a text to log.txt beside the exe.
    /// </summary>
    public static class cs_log
    {
        public static void WriteLog(string text)
        {
            File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "log.txt"), DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss") + " " + text + Environment.NewLine);
        }
    }
}
