/*
 * Defines two tag-only value types: CommentKind with two cases and BinOpToken with six. Each
 * stores nothing but an integer tag naming its case. Static case properties build a fresh struct
 * holding a fixed tag, and the Is properties and Tag read that tag back. Equality, hashing and
 * ordering all reduce to comparing tags, so two separately built values of the same case are equal
 * and sort together. Text forms go through the F# printf %A formatter.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.FSharp.Core;

namespace Fable.Transforms.Rust.AST
{
  using Microsoft.FSharp.Collections;


  public static partial class Types
  {
    [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Module)]
    public static partial class token
    {
      /// <summary>
      /// A two-case union stored as its tag, 0 for Line and 1 for Block. A default-initialised
      /// CommentKind has tag 0, so it behaves as Line without going through the Line property.
      /// </summary>
      [Serializable]
      [Microsoft.FSharp.Core.RequireQualifiedAccess]
      [Microsoft.FSharp.Core.StructAttribute]
      [StructLayoutAttribute(LayoutKind.Sequential, Size = 1, CharSet = CharSet.Auto)]
      [DebuggerDisplay("{__DebugDisplay(),nq}")]
      [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.SumType)]
      public struct CommentKind : System.IEquatable<CommentKind>, System.Collections.IStructuralEquatable, System.IComparable<CommentKind>, System.IComparable, System.Collections.IStructuralComparable
      {
        /// <summary>
        /// Internal, so code outside the assembly gets values only through Line and Block. Nothing
        /// here checks that the tag is 0 or 1.
        /// </summary>
        [DebuggerNonUserCode]
        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields |
            DynamicallyAccessedMemberTypes.NonPublicProperties | DynamicallyAccessedMemberTypes.PublicProperties, typeof(CommentKind))]
        internal CommentKind(int _tag) { this._tag = _tag; }
        /// <summary>
        /// Readonly, so a value keeps the case it was constructed with.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal readonly int _tag;
        /// <summary>
        /// Builds a new value on each read. It still equals every other Line, because equality
        /// looks only at the tag.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [DebuggerNonUserCode]
        public static CommentKind Line { [DebuggerNonUserCode][CompilationMapping(SourceConstructFlags.UnionCase, 0)] get { return new CommentKind(0); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [DebuggerNonUserCode]
        public bool IsLine { [DebuggerNonUserCode] get { return _tag == 0; } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [DebuggerNonUserCode]
        public static CommentKind Block { [DebuggerNonUserCode][CompilationMapping(SourceConstructFlags.UnionCase, 1)] get { return new CommentKind(1); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [DebuggerNonUserCode]
        public bool IsBlock { [DebuggerNonUserCode] get { return _tag == 1; } }
        /// <summary>
        /// Exposes the raw tag, which is 0 or 1 for values built by the two case properties.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [DebuggerNonUserCode]
        public int Tag { [DebuggerNonUserCode] get { return _tag; } }
        /// <summary>
        /// Backs the DebuggerDisplay attribute on the type, so the debugger shows the value as
        /// rendered by the F# %A printer.
        /// </summary>
        [SpecialName]
        [DebuggerNonUserCode]
        internal object __DebugDisplay() { return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<CommentKind, string>>(new PrintfFormat<FSharpFunc<CommentKind, string>, Unit, string, string, CommentKind>("%+0.8A")).Invoke(this); }
        /// <summary>
        /// Uses the same F# structured printer as the debugger display, with the plain %+A format.
        /// </summary>
        public override string ToString() { return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<CommentKind, string>>(new PrintfFormat<FSharpFunc<CommentKind, string>, Unit, string, string, CommentKind>("%+A")).Invoke(this); }
        /// <summary>
        /// Returns the tag difference rather than just its sign: Line against Block gives 0 - 1 =
        /// -1. With tags this small, the subtraction cannot overflow.
        /// </summary>
        public int CompareTo(CommentKind obj) { return (_tag == obj._tag) ? 0 : _tag - obj._tag; }
        /// <summary>
        /// The unboxing cast throws on null or on a boxed value of any other type.
        /// </summary>
        public int CompareTo(object obj) { return CompareTo((CommentKind)obj); }
        /// <summary>
        /// The comparer argument is ignored. The result is the same tag difference as the typed
        /// overload.
        /// </summary>
        public int CompareTo(object obj, IComparer comp) { CommentKind other = (CommentKind)obj; return (_tag == other._tag) ? 0 : _tag - other._tag; }
        /// <summary>
        /// The hash is the tag itself, so Line hashes to 0 and Block to 1, and equal values share a
        /// hash.
        /// </summary>
        public int GetHashCode(IEqualityComparer comp) { return _tag; }
        /// <summary>
        /// Passes F#'s generic comparer only to satisfy the overload signature; the overload
        /// ignores it.
        /// </summary>
        public override int GetHashCode() { return GetHashCode(LanguagePrimitives.GenericEqualityComparer); }
        public bool Equals(CommentKind obj, IEqualityComparer comp) { return _tag == obj._tag; }
        /// <summary>
        /// Unlike CompareTo(object), a null or a foreign object yields false here instead of
        /// throwing.
        /// </summary>
        public bool Equals(object obj, IEqualityComparer comp) { return (obj is CommentKind) ? Equals((CommentKind)obj, comp) : false; }
        public bool Equals(CommentKind obj) { return _tag == obj._tag; }
        /// <summary>
        /// True only for a boxed CommentKind carrying the same tag; null and other types give
        /// false.
        /// </summary>
        public override bool Equals(object obj) { return (obj is CommentKind) ? Equals((CommentKind)obj) : false; }
      }

      [Serializable]
      [Microsoft.FSharp.Core.RequireQualifiedAccess]
      [Microsoft.FSharp.Core.StructAttribute]
      [StructLayoutAttribute(LayoutKind.Sequential, Size = 1, CharSet = CharSet.Auto)]
      [DebuggerDisplay("{__DebugDisplay(),nq}")]
      [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.SumType)]
      public partial struct BinOpToken : System.IEquatable<BinOpToken>, System.Collections.IStructuralEquatable, System.IComparable<BinOpToken>, System.IComparable, System.Collections.IStructuralComparable
      {
        /// <summary>
        /// Tags 0 to 5 stand for Plus, Minus, Star, Slash, Percent and Caret, in that order. The
        /// constructor does not check the range.
        /// </summary>
        [DebuggerNonUserCode]
        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields |
            DynamicallyAccessedMemberTypes.NonPublicProperties | DynamicallyAccessedMemberTypes.PublicProperties, typeof(BinOpToken))]
        internal BinOpToken(int _tag) { this._tag = _tag; }
        /// <summary>
        /// Only the constructor writes this field, so each value keeps its case. A
        /// default(BinOpToken) has tag 0 and reads as Plus.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal int _tag;
        /// <summary>
        /// Each case property returns a fresh value with its fixed tag. The six properties follow
        /// this pattern through Caret at tag 5.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [DebuggerNonUserCode]
        public static BinOpToken Plus { [DebuggerNonUserCode][CompilationMapping(SourceConstructFlags.UnionCase, 0)] get { return new BinOpToken(0); } }
        /// <summary>
        /// The Is checks read Tag rather than _tag; both yield the same number.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [DebuggerNonUserCode]
        public bool IsPlus { [DebuggerNonUserCode] get { return Tag == 0; } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [DebuggerNonUserCode]
        public static BinOpToken Minus { [DebuggerNonUserCode][CompilationMapping(SourceConstructFlags.UnionCase, 1)] get { return new BinOpToken(1); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [DebuggerNonUserCode]
        public bool IsMinus { [DebuggerNonUserCode] get { return Tag == 1; } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [DebuggerNonUserCode]
        public static BinOpToken Star { [DebuggerNonUserCode][CompilationMapping(SourceConstructFlags.UnionCase, 2)] get { return new BinOpToken(2); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [DebuggerNonUserCode]
        public bool IsStar { [DebuggerNonUserCode] get { return Tag == 2; } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [DebuggerNonUserCode]
        public static BinOpToken Slash { [DebuggerNonUserCode][CompilationMapping(SourceConstructFlags.UnionCase, 3)] get { return new BinOpToken(3); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [DebuggerNonUserCode]
        public bool IsSlash { [DebuggerNonUserCode] get { return Tag == 3; } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [DebuggerNonUserCode]
        public static BinOpToken Percent { [DebuggerNonUserCode][CompilationMapping(SourceConstructFlags.UnionCase, 4)] get { return new BinOpToken(4); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [DebuggerNonUserCode]
        public bool IsPercent { [DebuggerNonUserCode] get { return Tag == 4; } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [DebuggerNonUserCode]
        public static BinOpToken Caret { [DebuggerNonUserCode][CompilationMapping(SourceConstructFlags.UnionCase, 5)] get { return new BinOpToken(5); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [DebuggerNonUserCode]
        public bool IsCaret { [DebuggerNonUserCode] get { return Tag == 5; } }
        /// <summary>
        /// Returns 0 to 5 for values built by the case properties, which makes it usable for
        /// switching without chaining the Is checks.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [DebuggerNonUserCode]
        public int Tag { [DebuggerNonUserCode] get { return _tag; } }
        /// <summary>
        /// Feeds the type's DebuggerDisplay attribute through the F# %A printer, the same way
        /// CommentKind does.
        /// </summary>
        [SpecialName]
        [DebuggerNonUserCode]
        internal object __DebugDisplay() { return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<BinOpToken, string>>(new PrintfFormat<FSharpFunc<BinOpToken, string>, Unit, string, string, BinOpToken>("%+0.8A")).Invoke(this); }
        /// <summary>
        /// Renders through F# structured printing with the %+A format, like CommentKind.ToString.
        /// </summary>
        public override string ToString() { return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<BinOpToken, string>>(new PrintfFormat<FSharpFunc<BinOpToken, string>, Unit, string, string, BinOpToken>("%+A")).Invoke(this); }
        /// <summary>
        /// Ordering follows declaration order, so Plus sorts first and Caret last.
        /// </summary>
        public int CompareTo(BinOpToken obj) { return (_tag == obj._tag) ? 0 : _tag - obj._tag; }
        /// <summary>
        /// obj must be a boxed BinOpToken. A null or any other type throws at the unboxing cast.
        /// </summary>
        public int CompareTo(object obj) { return CompareTo((BinOpToken)obj); }
        /// <summary>
        /// Ignores comp and reuses the typed CompareTo. The result is a raw tag difference: Caret
        /// against Plus returns 5 - 0 = 5, so callers should rely only on its sign.
        /// </summary>
        public int CompareTo(object obj, IComparer comp) { return CompareTo((BinOpToken)obj); }
        /// <summary>
        /// The hash is the tag: Star hashes to 2, and equal tokens always share a hash.
        /// </summary>
        public int GetHashCode(IEqualityComparer comp) { return _tag; }
        /// <summary>
        /// Routes through the comparer overload, which ignores its argument and returns the tag.
        /// </summary>
        public override int GetHashCode() { return GetHashCode(LanguagePrimitives.GenericEqualityComparer); }
        public bool Equals(BinOpToken obj, IEqualityComparer comp) { return _tag == obj._tag; }
        /// <summary>
        /// Returns false for null or non-BinOpToken objects rather than throwing.
        /// </summary>
        public bool Equals(object obj, IEqualityComparer comp) { return (obj is BinOpToken) ? Equals((BinOpToken)obj, comp) : false; }
        public bool Equals(BinOpToken obj) { return _tag == obj._tag; }
        /// <summary>
        /// A boxed BinOpToken with the same tag is equal; anything else, null included, is not.
        /// </summary>
        public override bool Equals(object obj) { return (obj is BinOpToken) ? Equals((BinOpToken)obj) : false; }
      }
    }
  }
}
