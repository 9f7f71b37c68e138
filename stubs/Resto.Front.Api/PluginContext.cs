// Stand-in for the host's plug-in API: the point-of-sale program hands a loaded plug-in its
// log; here each record is one line on the console.
using System;

namespace Resto.Front.Api
{
    /// <summary>
    /// What the host hands a loaded plug-in.
    /// </summary>
    public static class PluginContext
    {
        public static PluginLog Log { get; } = new PluginLog();
    }

    /// <summary>
    /// The host's plugin log: the level word, then the message.
    /// </summary>
    public class PluginLog
    {
        public void Error(string message, Exception exception)
        {
            Write("ERROR", message + Environment.NewLine + exception);
        }

        public void Error(string message)
        {
            Write("ERROR", message);
        }

        public void Info(string message)
        {
            Write("INFO", message);
        }

        public void Warn(string message)
        {
            Write("WARN", message);
        }

        private static void Write(string level, string text)
        {
            Console.WriteLine(level + " " + text);
        }
    }
}
