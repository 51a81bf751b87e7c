/*
 * Adds an IikoSink method to Serilog's sink configuration, so a logger can be set up with the
 * IikoSink sink.
 */
using System;
using Plugin.Extension.LogEventSinks;
using Serilog;
using Serilog.Configuration;

namespace Plugin.Extension
{
    public static class LoggerSinkConfigurationExtensions
    {
        public static LoggerConfiguration IikoSink(
            this LoggerSinkConfiguration loggerConfiguration,
            IFormatProvider formatProvider = null)
        {
            // Returns the parent LoggerConfiguration so more calls can follow.
            return loggerConfiguration.Sink(new IikoSink(formatProvider));
        }
    }
}
