/*
 * Runs one shared set of comparison and equality contract tests across many library types. Each
 * MemberData row holds a lower value, a higher value, and a separate copy equal to the lower one.
 * Classes and Structs supply the rows. AllComparable joins them, and AllEquatable adds a
 * FableError row that is tested for equality only. The single-value sources keep just the first
 * element of each row, and null ordering is checked on the class rows alone.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Fable;
using Fable.AST;
using Fable.AST.Fable;
using Fable.Cli;
using Fable.FSharp2Fable;
using Fable.Transforms.Python.AST;
using Microsoft.FSharp.Core;
using Xunit;
using static Fable.Transforms.Rust.AST.Types;

namespace Compiler.Tests;

/// <summary>
/// The rules every comparable type in the library keeps, checked on each: a lower value, a higher
/// one, and a separate value equal to the lower one.
/// </summary>
public class ContractTests
{
    /// <summary>
    /// Two calls with the same id build separate objects. The Name row expects them to be equal, so
    /// Name equality is by value.
    /// </summary>
    static Name NameOf(string id) => new Name(Identifier.NewIdentifier(id), ExpressionContext.Load, null);

    /// <summary>
    /// Rows are lower, higher, lower again. For example, Position(1, 2) must sort before
    /// Position(2, 0), so the first number outweighs the second.
    /// </summary>
    static readonly object[][] Classes =
    {
        new object[] { LogMessage.NewWarning("a"), LogMessage.NewError("a"), LogMessage.NewWarning("a") },
        new object[] { Severity.Warning, Severity.Info, Severity.Warning },
        new object[] { new Position(1, 2), new Position(2, 0), new Position(1, 2) },
        new object[] { new SourceLocation(Position.Empty, new Position(1, 2)), new SourceLocation(new Position(1, 1), Position.Empty), new SourceLocation(Position.Empty, new Position(1, 2)) },
        new object[] { LogicalOperator.LogicalOr, LogicalOperator.LogicalAnd, LogicalOperator.LogicalOr },
        new object[] { NameOf("a"), NameOf("b"), NameOf("a") },
        new object[] { LitIntType.NewSigned(IntTy.I64), LitIntType.NewUnsigned(UintTy.U8), LitIntType.NewSigned(IntTy.I64) },
        new object[] { LitFloatType.NewSuffixed(FloatTy.F64), LitFloatType.Unsuffixed, LitFloatType.NewSuffixed(FloatTy.F64) },
        new object[] { ObjectMemberKind.NewObjectMethod(false), ObjectMemberKind.NewObjectMethod(true), ObjectMemberKind.NewObjectMethod(false) },
        new object[] { new AttachedMemberDeclarationInfo("m", ObjectMemberKind.ObjectValue, "E"), new AttachedMemberDeclarationInfo("m", ObjectMemberKind.ObjectGetter, "E"), new AttachedMemberDeclarationInfo("m", ObjectMemberKind.ObjectValue, "E") },
        new object[] { FunctionValue.LambdaFunctionValue, FunctionValue.DelegateFunctionValue, FunctionValue.LambdaFunctionValue },
    };

    /// <summary>
    /// Value-type rows. They are left out of ClassValues, so the null-ordering test never runs on
    /// them.
    /// </summary>
    static readonly object[][] Structs =
    {
        new object[] { token.CommentKind.Line, token.CommentKind.Block, token.CommentKind.Line },
        new object[] { token.BinOpToken.Minus, token.BinOpToken.Percent, token.BinOpToken.Minus },
        new object[] { IntTy.I8, IntTy.I16, IntTy.I8 },
        new object[] { UintTy.U64, UintTy.U128, UintTy.U64 },
        new object[] { FloatTy.F32, FloatTy.F64, FloatTy.F32 },
    };

    public static IEnumerable<object[]> AllComparable() => Classes.Concat(Structs);
    /// <summary>
    /// FableError joins only here, so it is tested for equality and hashing but never for ordering.
    /// </summary>
    public static IEnumerable<object[]> AllEquatable() =>
        AllComparable().Append(new object[] { new FableError("a"), new FableError("b"), new FableError("a") });
    /// <summary>
    /// Cuts each row to its first value, for tests that need one instance.
    /// </summary>
    public static IEnumerable<object[]> ComparableValues() => AllComparable().Select(row => new[] { row[0] });
    public static IEnumerable<object[]> ClassValues() => Classes.Select(row => new[] { row[0] });
    public static IEnumerable<object[]> EquatableValues() => AllEquatable().Select(row => new[] { row[0] });

    [Theory]
    [MemberData(nameof(AllComparable))]
    public void EveryComparisonOverloadAgreesOnTheOrder(object lower, object higher, object lowerCopy)
    {
        // F#'s generic comparer is passed to the structural overload, so both overloads are held
        // to the same order.
        var comparer = LanguagePrimitives.GenericComparer;
        Assert.True(((IComparable)lower).CompareTo(higher) < 0);
        Assert.True(((IComparable)higher).CompareTo(lower) > 0);
        Assert.True(((IStructuralComparable)lower).CompareTo(higher, comparer) < 0);
        Assert.True(((IStructuralComparable)higher).CompareTo(lower, comparer) > 0);
        // A separately built equal value must compare as 0, not merely as equal by reference.
        Assert.Equal(0, ((IComparable)lower).CompareTo(lowerCopy));
        Assert.Equal(0, ((IStructuralComparable)lower).CompareTo(lowerCopy, comparer));
    }

    [Theory]
    [MemberData(nameof(ComparableValues))]
    public void ComparingWithAnotherTypeThrowsInvalidCast(object value)
    {
        // A string is never a valid operand. Both overloads must throw rather than return a
        // result.
        Assert.Throws<InvalidCastException>(() => ((IComparable)value).CompareTo("another type"));
        Assert.Throws<InvalidCastException>(() => ((IStructuralComparable)value).CompareTo("another type", LanguagePrimitives.GenericComparer));
    }

    [Theory]
    [MemberData(nameof(ClassValues))]
    public void NullSortsBeforeAnyValue(object value)
    {
        // Any value compares above null, so the result is positive.
        Assert.True(((IComparable)value).CompareTo(null) > 0);
        Assert.True(((IStructuralComparable)value).CompareTo(null, LanguagePrimitives.GenericComparer) > 0);
    }

    [Theory]
    [MemberData(nameof(EquatableValues))]
    public void EqualsGivenNullOrAnotherTypeIsFalse(object value)
    {
        // Equality must reject both null and a foreign type through each overload, without
        // throwing.
        var comparer = LanguagePrimitives.GenericEqualityComparer;
        Assert.False(value.Equals(null));
        Assert.False(value.Equals("another type"));
        Assert.False(((IStructuralEquatable)value).Equals(null, comparer));
        Assert.False(((IStructuralEquatable)value).Equals("another type", comparer));
    }

    [Theory]
    [MemberData(nameof(AllEquatable))]
    public void EqualValuesAreEqualAndHashAlike(object lower, object higher, object lowerCopy)
    {
        var comparer = LanguagePrimitives.GenericEqualityComparer;
        Assert.True(lower.Equals(lowerCopy));
        Assert.True(((IStructuralEquatable)lower).Equals(lowerCopy, comparer));
        // Equal values must hash alike under both the plain hash and the comparer-aware hash.
        Assert.Equal(lower.GetHashCode(), lowerCopy.GetHashCode());
        Assert.Equal(((IStructuralEquatable)lower).GetHashCode(comparer), ((IStructuralEquatable)lowerCopy).GetHashCode(comparer));
        // The higher value must be unequal through both overloads, which confirms that the rows
        // really differ.
        Assert.False(lower.Equals(higher));
        Assert.False(((IStructuralEquatable)lower).Equals(higher, comparer));
    }
}
