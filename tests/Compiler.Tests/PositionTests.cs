/*
 * Checks ordering, equality and hashing of source positions and locations, and the case order of
 * LogicalOperator.
 */
using System;
using Fable.AST;
using Xunit;

namespace Compiler.Tests;

public class PositionTests
{
    [Fact]
    public void PositionsSortByLineThenColumn()
    {
        var positions = new[] { new Position(2, 0), new Position(1, 99), Position.Empty, new Position(2, -1) };
        Array.Sort(positions);
        // The line decides first, so (1, 99) comes before (2, -1). On the same line, a negative
        // column still sorts below column 0.
        Assert.Equal(new[] { Position.Empty, new Position(1, 99), new Position(2, -1), new Position(2, 0) }, positions);
        Assert.Equal(new Position(1, 0).GetHashCode(), Position.Empty.GetHashCode());
        Assert.NotEqual(new Position(1, 2).GetHashCode(), new Position(2, 1).GetHashCode());
    }

    [Fact]
    public void PositionsAtExtremesCompareWithoutOverflow()
    {
        // Comparing these extreme values by subtraction would overflow and flip the sign; the
        // expected signs show the comparison stays correct.
        Assert.True(new Position(int.MinValue, 0).CompareTo(new Position(int.MaxValue, 0)) < 0);
        Assert.True(new Position(0, int.MaxValue).CompareTo(new Position(0, int.MinValue)) > 0);
    }

    [Fact]
    public void LocationsOrderByStartThenEnd()
    {
        var wide = new SourceLocation(new Position(1, 0), new Position(9, 0));
        var narrow = new SourceLocation(new Position(1, 0), new Position(2, 0));
        var later = new SourceLocation(new Position(3, 0), new Position(3, 1));
        var locations = new[] { later, wide, narrow };
        Array.Sort(locations);
        Assert.Equal(new[] { narrow, wide, later }, locations);
        var copy = new SourceLocation(new Position(1, 0), new Position(9, 0));
        // A separately built location with the same ends is equal and hashes the same.
        Assert.Equal(wide, copy);
        Assert.Equal(wide.GetHashCode(), copy.GetHashCode());
        Assert.NotEqual(wide, narrow);
    }

    [Fact]
    public void LogicalOrSortsBeforeLogicalAnd()
    {
        var operators = new[] { LogicalOperator.LogicalAnd, LogicalOperator.LogicalOr };
        Array.Sort(operators);
        Assert.Equal(new[] { LogicalOperator.LogicalOr, LogicalOperator.LogicalAnd }, operators);
        Assert.NotEqual(LogicalOperator.LogicalOr, LogicalOperator.LogicalAnd);
        Assert.True(operators[0].IsLogicalOr);
    }
}
