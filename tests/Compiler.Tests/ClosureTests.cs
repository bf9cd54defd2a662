/*
 * Exercises small closure classes from several modules by invoking them directly: a
 * regex-flag-to-letter mapping, a two-string concatenation, stepwise adapters that feed one
 * argument at a time into a wrapped F# function, and a closure that writes a line. The tests pin
 * each one's output and confirm that every step applies its argument immediately.
 */
using System;
using System.IO;
using CurriedWrappers;
using Fable.AST;
using Fable.Cli;
using Fable.Core;
using Microsoft.FSharp.Core;
using Xunit;

namespace Compiler.Tests;

public class ClosureTests
{
    [Fact]
    public void FlagClosureGivesTheFlagLetters()
    {
        var toString = new Babel.RegexFlagToString();
        var flags = new[] { RegexFlag.RegexGlobal, RegexFlag.RegexIgnoreCase, RegexFlag.RegexMultiline, RegexFlag.RegexSticky };
        Assert.Equal(new[] { "g", "i", "m", "y" }, Array.ConvertAll(flags, toString.Invoke));
    }

    [Fact]
    public void TwoStringClosureConcatenatesWhetherCalledWholeOrInSteps()
    {
        var concat = new Babel.ConcatStrings();
        Assert.Equal("ab", FSharpFunc<string, string>.InvokeFast(concat, "a", "b"));
        Assert.Equal("ab", concat.Invoke("a").Invoke("b"));
        // A null first string still yields "b", so the closure handles null as no text.
        Assert.Equal("b", concat.Invoke(null, "b"));
    }

    [Fact]
    public void ChainsFeedValuesOneAtATimeToTheInnerFunction()
    {
        var four = FuncConvert.FromFunc((int a, int b, int c, int d) => $"{a}{b}{c}{d}");
        Assert.Equal("1234", new Common.IntFormatStep1(four).Invoke(1).Invoke(2).Invoke(3).Invoke(4));
        Assert.Equal("5678", new CurryAdapters.QuaternaryFunc(four).Invoke(5).Invoke(6).Invoke(7).Invoke(8));
        var two = FuncConvert.FromFunc((int a, int b) => $"{a}:{b}");
        Assert.Equal("1:2", new Common.IntPairFormatStep1(two).Invoke(1).Invoke(2));
        var three = FuncConvert.FromFunc((string a, string b, string c) => a + "/" + b + "/" + c);
        // The step passes null through unchanged, and the lambda's string concatenation turns it
        // into nothing, giving "x//z".
        Assert.Equal("x//z", new Common.StringFormatStep1(three).Invoke("x").Invoke(null).Invoke("z"));
        Assert.Null(new Common.PassThroughString().Invoke(null));
    }

    [Fact]
    public void EachStepAppliesItsValueAtOnce()
    {
        var applied = 0;
        // Counts how often the outer function runs. This shows that Invoke(1) applies it at once
        // instead of waiting for the second argument.
        var inner = FuncConvert.FromFunc((int a) => { applied++; return FuncConvert.FromFunc((int b) => $"{a}{b}"); });
        var rest = new Common.IntPairFormatStep1(inner).Invoke(1);
        Assert.Equal(1, applied);
        Assert.Equal("12", rest.Invoke(2));
    }

    [Fact]
    public void AgentClosureWritesItsValueAsALine()
    {
        var writer = new StringWriter();
        // The closure's result is null. Its effect is the line left in the writer.
        Assert.Null(new Agent.WriteValueLine("compiled").Invoke(writer));
        Assert.Equal("compiled" + Environment.NewLine, writer.ToString());
    }
}
