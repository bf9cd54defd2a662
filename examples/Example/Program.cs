// A caller of the library: builds a few values from its public types and prints what it gets.
using System;
using Fable;
using Fable.AST;
using Fable.AST.Fable;
using static Fable.Transforms.Rust.AST.Types;

var messages = new[]
{
    LogMessage.NewError("type mismatch"),
    LogMessage.NewWarning("unused value"),
    LogMessage.NewInfo("compiled 3 files"),
    LogMessage.NewWarning("shadowed name"),
};
// With no comparer given, Array.Sort uses each element's own comparison, so the order comes from
// LogMessage itself and not from its printed text.
Array.Sort(messages);
Console.WriteLine("Log messages, sorted:");
foreach (var message in messages)
{
    Console.WriteLine("  " + message);
}

var positions = new[] { new Position(3, 1), new Position(1, 9), new Position(3, 0), Position.Empty };
Array.Sort(positions);
Console.WriteLine("Positions, sorted:");
foreach (var position in positions)
{
    Console.WriteLine($"  line {position.line}, column {position.column}");
}

var signed = LitIntType.NewSigned(IntTy.I32);
var unsigned = LitIntType.NewUnsigned(UintTy.U8);
// CompareTo returns only a sign here: negative, zero or positive. The exact number carries no
// meaning.
Console.WriteLine($"{signed} compared with {unsigned}: {signed.CompareTo(unsigned)}");

var member = new AttachedMemberDeclarationInfo("Count", ObjectMemberKind.ObjectGetter, "Counter");
Console.WriteLine("Attached member declaration:");
// WriteLine calls ToString, which formats the record with F#'s %+A and so shows Name, Kind and
// EntityName.
Console.WriteLine(member);
