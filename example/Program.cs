/*
 * Sends one event per level, Debug through Error, through a Serilog logger that writes via the
 * IikoSink extension.
 */
using System;
using Plugin.Extension;
using Serilog;

using var log = new LoggerConfiguration().MinimumLevel.Debug().WriteTo.IikoSink().CreateLogger();
// The :l format prints string values without quotes.
log.Information("{Plugin:l} {Version:l} started", Consts.PluginName, Consts.ReleaseVersion);
log.Debug("Checking order {Order}", 42);
log.Warning("Printer {Printer:l} is slow", "kitchen");
log.Error(new InvalidOperationException("printer offline"), "Receipt {Number} not printed", 7);
