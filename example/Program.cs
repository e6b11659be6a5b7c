/*
 * Builds a Debug-level Serilog logger writing through IikoSink, then logs sample events at four
 * levels, one carrying an exception.
 */
using System;
using Plugin.Extension;
using Serilog;

var log = new LoggerConfiguration().MinimumLevel.Debug().WriteTo.IikoSink().CreateLogger();

log.Debug("Plugin {Name} starting", "Orders");
log.Information("Order {Id} paid: {Sum}", 42, 10.5m);
log.Warning("Printer {Printer} is slow", "Kitchen");
log.Error("Order {Id} has no table", 43);
log.Error(new InvalidOperationException("Printer offline"), "Order {Id} was not printed", 42);
