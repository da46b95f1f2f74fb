/*
 * Tests IikoSink by capturing the host plugin log's console lines while a Serilog logger writes
 * events, then comparing those lines. HostLog swaps the process-wide console output and culture,
 * and restores both in finally.
 */
using System;
using System.Globalization;
using System.IO;
using Plugin.Extension;
using Serilog;
using Xunit;

public class IikoSinkTests
{
    private static string[] HostLog(IFormatProvider formatProvider, Action<ILogger> write)
    {
        var output = Console.Out;
        var culture = CultureInfo.CurrentCulture;
        var lines = new StringWriter();
        Console.SetOut(lines);
        // fr-FR writes 1234.5 as 1234,5, so the output shows whether the current culture or the
        // given provider rendered the number.
        CultureInfo.CurrentCulture = new CultureInfo("fr-FR");
        try
        {
            // The logger is disposed inside the try, so every write happens while output is still
            // captured.
            using (var logger = new LoggerConfiguration().MinimumLevel.Verbose()
                       .WriteTo.IikoSink(formatProvider).CreateLogger())
                write(logger);
        }
        finally
        {
            Console.SetOut(output);
            CultureInfo.CurrentCulture = culture;
        }
        // Empty entries are dropped, so the trailing newline adds no element.
        return lines.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
    }

    [Fact]
    public void EventsReachHostLogAtTheirLevels()
    {
        var lines = HostLog(null, log =>
        {
            log.Information("total {Total}", 1234.5);
            log.Error(new InvalidOperationException("offline"), "receipt {Number}", 7);
            log.Error("sync failed");
            // Verbose minimum lets Debug through, and the expected line shows it as WARN.
            log.Debug("tick");
            log.Fatal(new InvalidOperationException("disk full"), "shift {Shift} lost", 3);
        });

        Assert.Equal(new[]
        {
            "INFO total 1234,5",
            "ERROR receipt 7 System.InvalidOperationException: offline",
            "ERROR sync failed",
            "WARN tick",
            "ERROR shift 3 lost System.InvalidOperationException: disk full",
        }, lines);
    }

    [Fact]
    public void GivenFormatProviderRendersTheMessage()
    {
        var lines = HostLog(CultureInfo.InvariantCulture, log => log.Information("total {Total}", 1234.5));

        Assert.Equal(new[] { "INFO total 1234.5" }, lines);
    }
}
