/*
 * A Serilog sink that renders each event's message and writes it to the host's plugin log. Error
 * events go to Error, with their exception when one exists, and Information to Info. Every other
 * level, including Fatal, goes to Warn.
 */
using System;
using Resto.Front.Api;
using Serilog.Core;
using Serilog.Events;

namespace Plugin.Extension.LogEventSinks
{
    public class IikoSink : ILogEventSink
    {
        /// <summary>
        /// Passed to RenderMessage and may be null, which leaves formatting to Serilog's default.
        /// </summary>
        private readonly IFormatProvider _formatProvider;

        public IikoSink(IFormatProvider formatProvider)
        {
            _formatProvider = formatProvider;
        }

        public void Emit(LogEvent logEvent)
        {
            var msg = logEvent.RenderMessage(_formatProvider);
            // The exception case is checked first so that an error carrying an exception does not
            // fall into the plain Error branch and lose the exception.
            if (logEvent.Level == LogEventLevel.Error && logEvent.Exception != null)
            {
                PluginContext.Log.Error(msg, logEvent.Exception);
            }
            else if (logEvent.Level == LogEventLevel.Error)
            {
                PluginContext.Log.Error(msg);
            }
            else if (logEvent.Level == LogEventLevel.Information)
            {
                PluginContext.Log.Info(msg);
            }
            else
            {
                PluginContext.Log.Warn(msg);
            }
        }
    }
}
