/*
 * Forwards Serilog events to the plugin host's log: each event's message is rendered, then written
 * at a host level chosen from the Serilog level.
 */
using Serilog.Core;
using Serilog.Events;
using System;

namespace Plugin.Extension.LogEventSinks
{
    public class IikoSink : ILogEventSink
    {
        private readonly IFormatProvider _formatProvider;

        public IikoSink(IFormatProvider formatProvider)
        {
            _formatProvider = formatProvider;
        }

        public void Emit(LogEvent logEvent)
        {
            var message = logEvent.RenderMessage(_formatProvider);

            // This is checked before the plain error case so that an attached exception reaches
            // the host rather than being dropped.
            if (logEvent.Level == LogEventLevel.Error && logEvent.Exception != null)
            {
                Resto.Front.Api.PluginContext.Log.Error(message, logEvent.Exception);
                return;
            }

            if (logEvent.Level == LogEventLevel.Error)
            {
                Resto.Front.Api.PluginContext.Log.Error(message);
                return;
            }

            if (logEvent.Level == LogEventLevel.Information)
            {
                Resto.Front.Api.PluginContext.Log.Info(message);
                return;
            }

            // Every remaining level, such as Debug, Verbose, Warning or Fatal, falls through to a
            // warning.
            Resto.Front.Api.PluginContext.Log.Warn(message);
        }
    }
}
