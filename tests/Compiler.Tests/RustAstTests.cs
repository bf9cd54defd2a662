/*
 * Checks the structural members of Rust AST literal type unions, comment kinds and binary operator
 * tokens: equality, hashing, printing and sort order. Sorting follows the order of union cases
 * first. For cases that carry a payload, it then follows the order of the payload's values.
 */
using System;
using Xunit;
using static Fable.Transforms.Rust.AST.Types;

namespace Compiler.Tests;

public class RustAstTests
{
    [Fact]
    public void IntLiteralTypesCompareOrderHashAndPrint()
    {
        var signed = LitIntType.NewSigned(IntTy.I32);
        Assert.Equal(signed, LitIntType.NewSigned(IntTy.I32));
        Assert.Equal(signed.GetHashCode(), LitIntType.NewSigned(IntTy.I32).GetHashCode());
        Assert.NotEqual(signed, LitIntType.NewUnsigned(UintTy.U32));
        Assert.NotEqual(signed, LitIntType.Unsuffixed);
        var types = new[] { LitIntType.Unsuffixed, LitIntType.NewUnsigned(UintTy.U8), LitIntType.NewSigned(IntTy.I128), LitIntType.NewSigned(IntTy.I8) };
        Array.Sort(types);
        // Signed sorts before Unsigned, and Unsigned before Unsuffixed. Within Signed, I8 comes
        // before I128, although the printed text "I128" would sort first ordinally.
        Assert.Equal(new[] { "Signed I8", "Signed I128", "Unsigned U8", "Unsuffixed" }, Array.ConvertAll(types, t => t.ToString()));
        // Tag is the case index, which both Signed values share.
        Assert.Equal(new[] { 0, 0, 1, 2 }, Array.ConvertAll(types, t => t.Tag));
    }

    [Fact]
    public void FloatLiteralTypesCompareOrderHashAndPrint()
    {
        var types = new[] { LitFloatType.Unsuffixed, LitFloatType.NewSuffixed(FloatTy.F64), LitFloatType.NewSuffixed(FloatTy.F32) };
        Array.Sort(types);
        // Both Suffixed values come before Unsuffixed, and F32 comes before F64.
        Assert.Equal(new[] { "Suffixed F32", "Suffixed F64", "Unsuffixed" }, Array.ConvertAll(types, t => t.ToString()));
        Assert.Equal(LitFloatType.NewSuffixed(FloatTy.F64), types[1]);
        Assert.Equal(LitFloatType.NewSuffixed(FloatTy.F64).GetHashCode(), types[1].GetHashCode());
        Assert.NotEqual(types[0], types[1]);
    }

    [Fact]
    public void PayloadsSetTheOrderWithinACase()
    {
        // Usize sorts before U128, so the payload order here is not by bit width.
        Assert.True(LitIntType.NewUnsigned(UintTy.Usize).CompareTo(LitIntType.NewUnsigned(UintTy.U128)) < 0);
        Assert.True(LitIntType.NewSigned(IntTy.I64).CompareTo(LitIntType.NewSigned(IntTy.I16)) > 0);
        // A payload-free case compares as zero against itself.
        Assert.Equal(0, LitIntType.Unsuffixed.CompareTo(LitIntType.Unsuffixed));
        Assert.NotEqual(LitIntType.NewUnsigned(UintTy.U8), LitIntType.NewUnsigned(UintTy.U16));
    }

    [Fact]
    public void CommentKindsAndOperatorTokensCompareOrderAndHashByCase()
    {
        Assert.True(token.CommentKind.Line.CompareTo(token.CommentKind.Block) < 0);
        Assert.Equal(token.CommentKind.Block, token.CommentKind.Block);
        Assert.NotEqual(token.CommentKind.Line.GetHashCode(), token.CommentKind.Block.GetHashCode());
        var tokens = new[] { token.BinOpToken.Caret, token.BinOpToken.Star, token.BinOpToken.Plus };
        Array.Sort(tokens);
        // The expected order is Plus, Star, Caret, which is not alphabetical.
        Assert.Equal(new[] { "Plus", "Star", "Caret" }, Array.ConvertAll(tokens, t => t.ToString()));
        Assert.Equal(token.BinOpToken.Plus, tokens[0]);
        Assert.NotEqual(token.BinOpToken.Plus, token.BinOpToken.Minus);
        Assert.Equal(token.BinOpToken.Caret.GetHashCode(), tokens[2].GetHashCode());
    }
}
