/*
 * Sends a startup line, one event per level and an exception event through a Debug-level Serilog
 * logger using IikoSink.
 */
#:project ../src/Plugin.Extension.csproj
using System;
using Plugin.Extension;
using Serilog;

var logger = new LoggerConfiguration().MinimumLevel.Debug().WriteTo.IikoSink().CreateLogger();
// The :l specifier writes these strings without quotes.
logger.Information("{Plugin:l} {Version:l} started", Consts.PluginName, Consts.ReleaseVersion);
logger.Debug("Debug");
logger.Warning("Warning");
logger.Error("Error");
logger.Error(new InvalidOperationException("boom"), "Error with an exception");
