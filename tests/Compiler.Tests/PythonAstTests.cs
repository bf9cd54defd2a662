/*
 * Checks the structural equality, ordering, hashing and printing of Python AST Name nodes. The
 * optional source location takes part in all of these. The helpers build locations and names so
 * that each test's names differ in one field at a time.
 */
using System;
using Fable.AST;
using Fable.Transforms.Python.AST;
using Microsoft.FSharp.Core;
using Xunit;

namespace Compiler.Tests;

public class PythonAstTests
{
    /// <summary>
    /// Wraps a span from column 0 to column 5 of the given line in Some, so locations built here
    /// differ only by line.
    /// </summary>
    static FSharpOption<SourceLocation> At(int line) =>
        FSharpOption<SourceLocation>.Some(new SourceLocation(new Position(line, 0), new Position(line, 5)));

    static Name NameOf(string id, ExpressionContext context, FSharpOption<SourceLocation> loc) =>
        new Name(Identifier.NewIdentifier(id), context, loc);

    [Fact]
    public void NamesDifferingOnlyInLocationAreUnequalAndOrderByLocation()
    {
        var first = NameOf("x", ExpressionContext.Load, At(1));
        var second = NameOf("x", ExpressionContext.Load, At(2));
        Assert.NotEqual(first, second);
        Assert.True(first.CompareTo(second) < 0);
        // The CompareTo overload taking an object and F#'s generic comparer gives the same sign as
        // the plain CompareTo.
        Assert.True(second.CompareTo((object)first, LanguagePrimitives.GenericComparer) > 0);
        var copy = NameOf("x", ExpressionContext.Load, At(1));
        Assert.Equal(first, copy);
        Assert.Equal(first.GetHashCode(), copy.GetHashCode());
        var text = first.ToString();
        Assert.Contains("Identifier \"x\"", text);
        Assert.Contains("Load", text);
        Assert.Contains("line = 1", text);
    }

    [Fact]
    public void NamesOrderByIdThenContextThenLocation()
    {
        var names = new[]
        {
            NameOf("b", ExpressionContext.Load, null),
            NameOf("a", ExpressionContext.Del, null),
            NameOf("a", ExpressionContext.Store, At(1)),
            NameOf("a", ExpressionContext.Store, null),
            NameOf("a", ExpressionContext.Load, At(9)),
        };
        var sorted = (Name[])names.Clone();
        Array.Sort(sorted);
        // The expected order shows the id decides first, then the context (Load before Store
        // before Del), then the location, with None before Some.
        Assert.Equal(new[] { names[4], names[3], names[2], names[1], names[0] }, sorted);
        Array.Sort(names, LanguagePrimitives.GenericComparer);
        // Sorting with the generic comparer must give the same order as the default comparison.
        Assert.Equal(sorted, names);
    }

    [Fact]
    public void NamesInAnotherContextAreUnequalUnderEitherEquality()
    {
        var load = NameOf("x", ExpressionContext.Load, null);
        var store = NameOf("x", ExpressionContext.Store, null);
        Assert.False(load.Equals(store));
        Assert.False(load.Equals(store, LanguagePrimitives.GenericEqualityComparer));
        Assert.True(load.Equals(NameOf("x", ExpressionContext.Load, null), LanguagePrimitives.GenericEqualityComparer));
        // Identifiers compare case-sensitively.
        Assert.NotEqual(NameOf("x", ExpressionContext.Load, null), NameOf("X", ExpressionContext.Load, null));
    }
}
