/*
 * Serilog sink that renders each event to text and forwards it to the host's PluginContext.Log,
 * choosing Error, Info or Warn by event level.
 */
using System;
using System.Globalization;
using Resto.Front.Api;
using Serilog.Core;
using Serilog.Events;

namespace Plugin.Extension.LogEventSinks
{
    public class IikoSink : ILogEventSink
    {
        private readonly IFormatProvider _formatProvider;

        public IikoSink( IFormatProvider formatProvider)
        {
            _formatProvider = formatProvider;
        }

        public void Emit(LogEvent logEvent)
        {
            // A null provider falls back to the current culture, so formatting then follows the
            // running thread's culture.
            var message = logEvent.RenderMessage(_formatProvider ?? CultureInfo.CurrentCulture);

            // Error and Fatal events carrying an exception pass it to the host log alongside the
            // message.
            if (logEvent.Level >= LogEventLevel.Error && logEvent.Exception != null)
            {
                PluginContext.Log.Error(message, logEvent.Exception);
                return;
            }

            if (logEvent.Level >= LogEventLevel.Error)
            {
                PluginContext.Log.Error(message);
                return;
            }

            if (logEvent.Level == LogEventLevel.Information)
            {
                PluginContext.Log.Info(message);
                return;
            }

            // Every other level, including Debug, Verbose and Warning, ends up as a host warning;
            // Fatal is logged as an error above.
            PluginContext.Log.Warn(message);
        }
    }
}
