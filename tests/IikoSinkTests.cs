/*
 * Tests that Serilog events sent through IikoSink reach the host log stub at mapped levels by
 * capturing the stub's standard output. Capture builds a Verbose-minimum logger so every level
 * passes, and swaps Console.Out for a StringWriter until the logger is disposed.
 */
using System;
using System.Globalization;
using System.IO;
using Serilog;
using Xunit;

namespace Plugin.Extension.Tests
{
    public class IikoSinkTests
    {
        private static string Capture(IFormatProvider formatProvider, Action<ILogger> log)
        {
            var output = new StringWriter();
            var stdout = Console.Out;
            Console.SetOut(output);
            using (var logger = new LoggerConfiguration().MinimumLevel.Verbose().WriteTo.IikoSink(formatProvider).CreateLogger())
            {
                log(logger);
            }
            Console.SetOut(stdout);
            return output.ToString();
        }

        [Fact]
        public void EachLevelReachesTheHostLogAtItsMappedLevel()
        {
            var output = Capture(null, logger =>
            {
                logger.Error(new InvalidOperationException("boom"), "failed");
                logger.Error("failed again");
                logger.Information("started");
                logger.Debug("details");
                logger.Fatal("crashed");
            });

            // Debug and Fatal both map to Warn; the exception is never thrown, so it has no stack
            // trace and its text is one line after the message.
            Assert.Equal(new[]
            {
                "Error: failed System.InvalidOperationException: boom",
                "Error: failed again",
                "Info: started",
                "Warn: details",
                "Warn: crashed",
            }, output.Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries));
        }

        [Fact]
        public void MessageIsRenderedWithTheFormatProvider()
        {
            // German culture writes 1.5 as 1,5, so this output shows the provider reaches
            // rendering.
            var output = Capture(new CultureInfo("de-DE"), logger => logger.Information("{Value}", 1.5));

            Assert.Equal("Info: 1,5" + Environment.NewLine, output);
        }
    }
}
