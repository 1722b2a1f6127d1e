/*
 * Captures what IikoSink prints by redirecting Console to a StringWriter, then checks that the
 * given format provider shapes rendered values and that each Serilog level lands on its host
 * prefix.
 */
using System;
using System.Globalization;
using System.IO;
using Serilog;
using Serilog.Events;
using Xunit;

namespace Plugin.Extension.Tests
{
    public class IikoSinkTests
    {
        private static string Write(IFormatProvider formatProvider, LogEventLevel level, Exception exception, string template, object value)
        {
            var output = new StringWriter();
            // Redirect before building the logger so every line the sink prints during this call
            // lands in output.
            Console.SetOut(output);
            new LoggerConfiguration().MinimumLevel.Verbose().WriteTo.IikoSink(formatProvider).CreateLogger()
                .Write(level, exception, template, value);
            return output.ToString();
        }

        [Fact]
        public void RendersWithTheFormatProviderGiven()
        {
            var comma = new NumberFormatInfo { NumberDecimalSeparator = "," };

            // With a comma separator, 1.5m must render as "1,5", so the sink formats values with
            // the provider passed in.
            Assert.Equal("INFO Total 1,5" + Environment.NewLine,
                Write(comma, LogEventLevel.Information, null, "Total {Total}", 1.5m));
        }

        [Theory]
        [InlineData(LogEventLevel.Verbose, "WARN", false)]
        [InlineData(LogEventLevel.Debug, "WARN", false)]
        [InlineData(LogEventLevel.Information, "INFO", false)]
        [InlineData(LogEventLevel.Warning, "WARN", false)]
        [InlineData(LogEventLevel.Error, "ERROR", true)]
        [InlineData(LogEventLevel.Fatal, "ERROR", true)]
        public void RoutesEachLevelToItsHostLevel(LogEventLevel level, string hostLevel, bool keepsException)
        {
            var output = Write(null, level, new InvalidOperationException("boom"), "Order {Order}", 7);

            Assert.StartsWith(hostLevel + " Order 7" + Environment.NewLine, output);
            // The exception text appears only for Error and Fatal; the lower levels drop it.
            Assert.Equal(keepsException, output.Contains("boom"));
        }
    }
}
