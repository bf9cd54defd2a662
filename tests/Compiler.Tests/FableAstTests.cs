/*
 * Checks the generated structural members of Fable AST types: printing, ordering, equality and
 * hashing of object member kinds, attached member declarations and function values. Each sort test
 * compares against a fixed expected order, so the assertions pin down the order of union cases and
 * record fields.
 */
using System;
using Fable.AST.Fable;
using Fable.FSharp2Fable;
using Xunit;

namespace Compiler.Tests;

public class FableAstTests
{
    [Fact]
    public void MemberKindsAndDeclarationsPrint()
    {
        Assert.Equal("ObjectMethod true", ObjectMemberKind.NewObjectMethod(true).ToString());
        Assert.Equal("ObjectGetter", ObjectMemberKind.ObjectGetter.ToString());
        var info = new AttachedMemberDeclarationInfo("Count", ObjectMemberKind.NewObjectMethod(false), "Counter");
        var text = info.ToString();
        Assert.Contains("Name = \"Count\"", text);
        Assert.Contains("Kind = ObjectMethod false", text);
        Assert.Contains("EntityName = \"Counter\"", text);
    }

    [Fact]
    public void MemberKindsOrderByCaseThenSpread()
    {
        var kinds = new[]
        {
            ObjectMemberKind.ObjectIterator, ObjectMemberKind.NewObjectMethod(true), ObjectMemberKind.ObjectValue,
            ObjectMemberKind.NewObjectMethod(false), ObjectMemberKind.ObjectSetter, ObjectMemberKind.ObjectGetter,
        };
        Array.Sort(kinds);
        // Cases sort as ObjectValue, ObjectMethod, ObjectGetter, ObjectSetter, ObjectIterator. The
        // two ObjectMethod values are then ordered by their flag, false before true.
        Assert.Equal(
            new[] { "ObjectValue", "ObjectMethod false", "ObjectMethod true", "ObjectGetter", "ObjectSetter", "ObjectIterator" },
            Array.ConvertAll(kinds, k => k.ToString()));
        Assert.Equal(ObjectMemberKind.NewObjectMethod(true), kinds[2]);
        Assert.NotEqual(ObjectMemberKind.NewObjectMethod(true), kinds[1]);
        // The flag also feeds into the hash, so the two ObjectMethod values hash differently.
        Assert.NotEqual(kinds[1].GetHashCode(), kinds[2].GetHashCode());
    }

    [Fact]
    public void DeclarationsOrderByNameThenKindThenEntity()
    {
        var declarations = new[]
        {
            new AttachedMemberDeclarationInfo("b", ObjectMemberKind.ObjectValue, "A"),
            new AttachedMemberDeclarationInfo("a", ObjectMemberKind.ObjectGetter, "A"),
            new AttachedMemberDeclarationInfo("a", ObjectMemberKind.ObjectValue, "B"),
            new AttachedMemberDeclarationInfo("a", ObjectMemberKind.ObjectValue, "A"),
            new AttachedMemberDeclarationInfo(null, ObjectMemberKind.ObjectIterator, "A"),
        };
        // The clone is sorted so that the original array keeps its indices for naming the expected
        // order.
        var sorted = (AttachedMemberDeclarationInfo[])declarations.Clone();
        Array.Sort(sorted);
        // The null name sorts first. Among the name a entries, ObjectValue beats ObjectGetter
        // whatever the entity. Only the two ObjectValue entries are split by entity, A before B.
        Assert.Equal(new[] { declarations[4], declarations[3], declarations[2], declarations[1], declarations[0] }, sorted);
        var copy = new AttachedMemberDeclarationInfo("a", ObjectMemberKind.ObjectGetter, "A");
        Assert.Equal(declarations[1], copy);
        Assert.Equal(declarations[1].GetHashCode(), copy.GetHashCode());
    }

    [Fact]
    public void FunctionValuesCompareOrderAndHashByCase()
    {
        var values = new[] { FunctionValue.DelegateFunctionValue, FunctionValue.NoFunctionValue, FunctionValue.LambdaFunctionValue };
        Array.Sort(values);
        Assert.Equal(new[] { FunctionValue.NoFunctionValue, FunctionValue.LambdaFunctionValue, FunctionValue.DelegateFunctionValue }, values);
        // Each payload-free case hashes to its case index here: 0, 1 and 2.
        Assert.Equal(new[] { 0, 1, 2 }, Array.ConvertAll(values, v => v.GetHashCode()));
        Assert.NotEqual(FunctionValue.NoFunctionValue, FunctionValue.LambdaFunctionValue);
    }
}
