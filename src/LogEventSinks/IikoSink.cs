/*
 * A Serilog sink that renders each event's message and writes it to the iiko Front plugin log.
 * Error and Fatal go to Error, with the exception when there is one; Information goes to Info;
 * every other level goes to Warn.
 */
using Serilog.Core;
using Serilog.Events;
using System;

namespace Plugin.Extension.LogEventSinks
{
    public class IikoSink : ILogEventSink
    {
        /// <summary>
        /// May be null, which is the extension method's default; the message is then rendered with
        /// default formatting.
        /// </summary>
        private readonly IFormatProvider _formatProvider;

        public IikoSink(IFormatProvider formatProvider)
        {
            _formatProvider = formatProvider;
        }
        public void Emit(LogEvent logEvent)
        {
            var message = logEvent.RenderMessage(_formatProvider);
            // This check must come before the plain Error branch; otherwise an error's exception
            // would never reach the log.
            if (
                logEvent.Level >= LogEventLevel.Error &&
                logEvent.Exception != null
            )
            {
                Resto.Front.Api.PluginContext.Log.Error(message, logEvent.Exception);
                return;
            }
            if (logEvent.Level >= LogEventLevel.Error)
            {
                Resto.Front.Api.PluginContext.Log.Error(message);
                return;
            }

            // Verbose, Debug and Warning fall through to Warn; Fatal is logged as an Error above.
            if (logEvent.Level == LogEventLevel.Information)
            {
                Resto.Front.Api.PluginContext.Log.Info(message);
                return;
            }
            Resto.Front.Api.PluginContext.Log.Warn(message);
        }
    }
}
