/*
 * Lets Serilog configuration attach an IikoSink through WriteTo, optionally passing the format
 * provider used for message rendering.
 */
using Plugin.Extension.LogEventSinks;
using Serilog;
using Serilog.Configuration;
using System;

namespace Plugin.Extension
{
    public static class LoggerSinkConfigurationExtensions
    {
        public static LoggerConfiguration IikoSink(
            this LoggerSinkConfiguration loggerConfiguration,
            IFormatProvider formatProvider = null)
        {
            // Sink returns the parent configuration, so calls can be chained.
            return loggerConfiguration.Sink(new IikoSink(formatProvider));
        }
    }
}
