/*
 * Checks what a Serilog sink hands the host log by capturing the console. HostLog redirects
 * Console.Out into a StringWriter, runs the writes through a Verbose-level logger, restores the
 * console and returns the captured text for exact comparison.
 */
using Serilog;
using System;
using System.Globalization;
using System.IO;
using Xunit;

namespace Plugin.Extension.Tests
{
    public class IikoSinkTests
    {
        private static readonly string NewLine = Environment.NewLine;

        /// <summary>
        /// Writes through a logger built as a plug-in builds it and returns what reached the host log.
        /// </summary>
        private static string HostLog(IFormatProvider formatProvider, Action<ILogger> write)
        {
            var console = Console.Out;
            var output = new StringWriter();
            Console.SetOut(output);
            try
            {
                // Verbose minimum lets Debug records reach the sink; the using block ends the
                // logger before the output is read.
                using (var logger = new LoggerConfiguration().MinimumLevel.Verbose()
                    .WriteTo.IikoSink(formatProvider).CreateLogger())
                {
                    write(logger);
                }
            }
            finally
            {
                // Restoring in finally keeps later tests from writing into this StringWriter if a
                // write throws.
                Console.SetOut(console);
            }
            return output.ToString();
        }

        [Fact]
        public void EachLevelReachesItsHostMethod()
        {
            var output = HostLog(null, logger =>
            {
                logger.Error(new InvalidOperationException("boom"), "failed {Id}", 1);
                logger.Error("error {Id}", 2);
                logger.Information("info");
                logger.Warning("warning");
                logger.Debug("debug");
                logger.Fatal("fatal");
            });

            // Debug and Fatal are expected as WARN lines; the exception's text follows its message
            // on a new line.
            Assert.Equal(
                "ERROR failed 1" + NewLine + "System.InvalidOperationException: boom" + NewLine
                + "ERROR error 2" + NewLine + "INFO info" + NewLine + "WARN warning" + NewLine
                + "WARN debug" + NewLine + "WARN fatal" + NewLine,
                output);
        }

        [Fact]
        public void PropertiesAreRenderedThroughTheFormatProvider()
        {
            var comma = new NumberFormatInfo { NumberDecimalSeparator = "," };

            // With a comma decimal separator, 1.5 must come out as "1,5".
            Assert.Equal("INFO 1,5" + NewLine, HostLog(comma, logger => logger.Information("{Amount}", 1.5)));
        }
    }
}
