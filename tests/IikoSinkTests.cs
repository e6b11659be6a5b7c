/*
 * Tests the IikoSink extension by making the test instance itself PluginContext.Log, so each host
 * log call is recorded as a level-prefixed string. Each test builds a fresh logger, writes one
 * event and compares the whole list, which also checks that exactly one host call was made. xUnit
 * creates a new instance per test, so the list starts empty.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Plugin.Extension;
using Resto.Front.Api;
using Serilog;
using Serilog.Events;
using Xunit;

public class IikoSinkTests : ILog
{
    private readonly List<string> _entries = new List<string>();

    public IikoSinkTests() => PluginContext.Log = this;

    void ILog.Error(string message) => _entries.Add("Error " + message);
    void ILog.Error(string message, Exception exception) => _entries.Add("Error " + message + " | " + exception.Message);
    void ILog.Info(string message) => _entries.Add("Info " + message);
    void ILog.Warn(string message) => _entries.Add("Warn " + message);

    [Fact]
    public void LoggerHandsEventsToPluginLog()
    {
        new LoggerConfiguration().WriteTo.IikoSink().CreateLogger().Information("Order {Id} paid", 42);

        Assert.Equal(new[] { "Info Order 42 paid" }, _entries);
    }

    [Theory]
    [InlineData(LogEventLevel.Verbose, "Warn")]
    [InlineData(LogEventLevel.Debug, "Warn")]
    [InlineData(LogEventLevel.Error, "Error")]
    [InlineData(LogEventLevel.Fatal, "Error")]
    public void EachLevelReachesItsHostLevel(LogEventLevel level, string hostLevel)
    {
        // MinimumLevel.Verbose is needed because Serilog's default Information minimum would drop
        // Verbose and Debug events, which the host is expected to receive as Warn.
        new LoggerConfiguration().MinimumLevel.Verbose().WriteTo.IikoSink().CreateLogger().Write(level, "Event");

        Assert.Equal(new[] { hostLevel + " Event" }, _entries);
    }

    [Theory]
    [InlineData(LogEventLevel.Error)]
    [InlineData(LogEventLevel.Fatal)]
    public void ErrorHandsOnItsException(LogEventLevel level)
    {
        new LoggerConfiguration().WriteTo.IikoSink().CreateLogger().Write(level, new InvalidOperationException("offline"), "Failed");

        Assert.Equal(new[] { "Error Failed | offline" }, _entries);
    }

    [Fact]
    public void FormatProviderRendersMessage()
    {
        // A comma decimal separator makes 1.5m render as "1,5", showing the provider given to
        // IikoSink is used instead of the current culture.
        var provider = new NumberFormatInfo { NumberDecimalSeparator = "," };
        new LoggerConfiguration().WriteTo.IikoSink(provider).CreateLogger().Information("Sum {Sum}", 1.5m);

        Assert.Equal(new[] { "Info Sum 1,5" }, _entries);
    }
}
