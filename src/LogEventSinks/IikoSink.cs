/*
 * Forwards each Serilog event straight to the iiko Front plugin log by rendering its message text
 * and mapping its level onto an Error, Info or Warn call. The sink keeps only a format provider
 * and holds no queue of events.
 */
using System;
using Resto.Front.Api;
using Serilog.Core;
using Serilog.Events;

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
            // The provider may be null, which is the registration default, and then Serilog
            // formats the message values itself.
            var message = logEvent.RenderMessage(_formatProvider);

            // Error and Fatal events keep their exception; every other level is logged as message text
            // alone.
            if (logEvent.Level >= LogEventLevel.Error && logEvent.Exception != null)
            {
                PluginContext.Log.Error(message, logEvent.Exception);
            }
            else if (logEvent.Level >= LogEventLevel.Error)
            {
                PluginContext.Log.Error(message);
            }
            else if (logEvent.Level == LogEventLevel.Information)
            {
                PluginContext.Log.Info(message);
            }
            else
            {
                // Verbose, Debug and Warning land here.
                PluginContext.Log.Warn(message);
            }
        }
    }
}
