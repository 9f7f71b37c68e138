using Serilog;
using System;

namespace Plugin.Extension.Example
{
    /// <summary>
    /// Logs as a plug-in does; the stand-in host log prints what reaches it.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            using (var logger = new LoggerConfiguration().MinimumLevel.Debug().WriteTo.IikoSink().CreateLogger())
            {
                logger.Information("{PluginName:l} {ReleaseVersion:l} started", Consts.PluginName, Consts.ReleaseVersion);
                logger.Debug("Order {OrderId} opened", 42);
                logger.Error(new InvalidOperationException("Printer offline"), "Receipt not printed");
            }
        }
    }
}
