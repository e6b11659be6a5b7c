/*
 * Forwards Serilog events to the iiko front plugin log, rendering each message with an optional
 * format provider and mapping Serilog levels onto Error, Info or Warn.
 */
using Serilog.Core;
using Serilog.Events;
using System;
using Resto.Front.Api;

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

            // Both Error and Fatal pass this check, and any attached exception is passed to the
            // host log along with the text.
            if (logEvent.Level >= LogEventLevel.Error && logEvent.Exception != null)
            {
                PluginContext.Log.Error(message, logEvent.Exception);
                return;
            }

            if(logEvent.Level >= LogEventLevel.Error)
            {
                PluginContext.Log.Error(message);
                return;
            }

            // Only the Information level maps to Info.
            if(logEvent.Level == LogEventLevel.Information)
            {
                PluginContext.Log.Info(message);
                return;
            }

            // Every level not matched above, including Verbose and Debug, ends up as a
            // warning here.
            PluginContext.Log.Warn(message);
        }
    }
}
