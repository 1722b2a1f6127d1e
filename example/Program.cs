/*
 * Logs four events at rising levels, one carrying an exception, through a Verbose Serilog logger
 * that writes to IikoSink.
 */
using System;
using Plugin.Extension;
using Serilog;

var log = new LoggerConfiguration().MinimumLevel.Verbose().WriteTo.IikoSink().CreateLogger();
log.Information("{Plugin:l} {Version:l} started", Consts.PluginName, Consts.ReleaseVersion);
log.Warning("Printer {Printer} is offline", "Kitchen");
log.Error(new InvalidOperationException("Order 42 is closed"), "Could not pay order {Order}", 42);
log.Fatal("Plugin stopped");
