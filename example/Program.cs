/*
 * Configures Serilog to write through IikoSink, logs sample information, warning and error events,
 * then flushes and closes the logger.
 */
using System;
using Plugin.Extension;
using Serilog;

Log.Logger = new LoggerConfiguration().WriteTo.IikoSink().CreateLogger();
Log.Information("{Plugin:l} {Version:l} started", Consts.PluginName, Consts.ReleaseVersion);
Log.Warning("Order {OrderId} is waiting for payment", 42);
Log.Error(new InvalidOperationException("Printer is offline"), "Could not print order {OrderId}", 42);
Log.CloseAndFlush();
