/*
 * Adds an IikoSink call to Serilog's WriteTo configuration; the format provider is optional and
 * defaults to null.
 */
using System;
using Serilog.Configuration;
using Plugin.Extension.LogEventSinks;

namespace Plugin.Extension
{
    public static class LoggerSinkConfigurationExtensions
    {
        public static Serilog.LoggerConfiguration IikoSink(this LoggerSinkConfiguration loggerConfiguration, IFormatProvider formatProvider = null) =>
            loggerConfiguration.Sink(new IikoSink(formatProvider));
    }
}
