/*
 * Checks how diagnostic messages and severities print and sort. A LogMessage prints as its
 * upper-case kind in brackets, followed by its text. Sorting uses the kind first and the text
 * second.
 */
using System;
using System.Linq;
using Fable;
using Xunit;

namespace Compiler.Tests;

public class DiagnosticsTests
{
    [Fact]
    public void MessagesPrintTheirKindAndSortByKindThenText()
    {
        var messages = new[]
        {
            LogMessage.NewError("b"), LogMessage.NewInfo("z"), LogMessage.NewWarning("y"), LogMessage.NewError("a"),
        };
        // Warnings come before infos, and infos before errors, whatever their text. Only the two
        // errors fall back to text, so a comes before b.
        Array.Sort(messages);
        Assert.Equal(new[] { "[WARNING] y", "[INFO] z", "[ERROR] a", "[ERROR] b" }, messages.Select(m => m.ToString()));
    }

    [Fact]
    public void SeveritiesOrderAndCompareByCase()
    {
        var severities = new[] { Severity.Info, Severity.Warning, Severity.Error };
        Array.Sort(severities);
        // Severity sorts in a different order from the kinds of LogMessage: Error falls between
        // Warning and Info, so index 1 holds Error.
        Assert.Equal(new[] { Severity.Warning, Severity.Error, Severity.Info }, severities);
        Assert.True(severities[1].IsError);
        Assert.NotEqual(Severity.Warning, Severity.Info);
    }

    [Fact]
    public void TheSameTextOfAnotherKindIsAnotherMessage()
    {
        Assert.NotEqual(LogMessage.NewWarning("x"), LogMessage.NewError("x"));
        Assert.NotEqual(LogMessage.NewInfo("x").GetHashCode(), LogMessage.NewError("x").GetHashCode());
        Assert.True(LogMessage.NewError("x").CompareTo(LogMessage.NewWarning("x")) > 0);
    }

    [Fact]
    public void TextComparesOrdinallyAndANullTextPrintsTheBarePrefix()
    {
        Assert.True(LogMessage.NewInfo("Z").CompareTo(LogMessage.NewInfo("a")) < 0);
        // A null text sorts below an empty text. Two null-text messages of the same kind still
        // compare equal.
        Assert.True(LogMessage.NewInfo(null).CompareTo(LogMessage.NewInfo("")) < 0);
        Assert.Equal("[ERROR] ", LogMessage.NewError(null).ToString());
        Assert.Equal(LogMessage.NewWarning(null), LogMessage.NewWarning(null));
    }
}
