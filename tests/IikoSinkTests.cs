/*
 * Checks IikoSink's mapping of Serilog events to host log calls by capturing console output.
 * HostLog builds a fresh logger per call and returns the trimmed text for comparison.
 */
using System;
using System.Globalization;
using System.IO;
using Plugin.Extension;
using Serilog;
using Serilog.Events;
using Xunit;

public class IikoSinkTests
{
    private static string HostLog(IFormatProvider formatProvider, Action<ILogger> write)
    {
        var output = new StringWriter();
        // Redirects the console, where the host log writes, into the writer that is read back
        // below.
        Console.SetOut(output);
        write(new LoggerConfiguration().WriteTo.IikoSink(formatProvider).CreateLogger());
        return output.ToString().Trim();
    }

    [Theory]
    [InlineData(LogEventLevel.Fatal, true, "ERROR m System.InvalidOperationException: boom")]
    [InlineData(LogEventLevel.Error, false, "ERROR m")]
    [InlineData(LogEventLevel.Information, false, "INFO m")]
    [InlineData(LogEventLevel.Warning, false, "WARN m")]
    public void EachLevelReachesItsHostLogCall(LogEventLevel level, bool withException, string expected)
    {
        var exception = withException ? new InvalidOperationException("boom") : null;
        Assert.Equal(expected, HostLog(null, logger => logger.Write(level, exception, "m")));
    }

    [Fact]
    public void FormatProviderRendersTheMessage()
    {
        // Under de-DE the comma is the decimal separator, so 1.5 renders as 1,5.
        Assert.Equal("INFO 1,5", HostLog(new CultureInfo("de-DE"), logger => logger.Information("{Value}", 1.5)));
    }
}
