/*
 * Defines three struct unions for the suffixes a numeric literal can carry: signed integer widths,
 * unsigned integer widths and the two float widths. Each case is a static property that wraps a
 * fixed integer tag in a new struct. Comparison, hashing and equality then work only by comparing
 * or subtracting that one tag. The three types share a layout and member set but are not
 * interchangeable, since every member taking an object first casts to or tests for its own type.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Runtime.InteropServices;
using Microsoft.FSharp.Core;

namespace Fable.Transforms.Rust.AST
{
  public static partial class Types
  {
    /// <summary>
    /// Signed integer suffix of a literal, held in _tag from Isize 0 to I128 5. Equality, ordering
    /// and hashing read nothing but the tag.
    /// </summary>
    [Serializable]
    [Microsoft.FSharp.Core.RequireQualifiedAccess]
    [Microsoft.FSharp.Core.StructAttribute]
    [StructLayoutAttribute(LayoutKind.Sequential, Size = 1, CharSet = CharSet.Auto)]
    [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.SumType)]
    public struct IntTy : System.IEquatable<IntTy>, System.Collections.IStructuralEquatable, System.IComparable<IntTy>, System.IComparable, System.Collections.IStructuralComparable
    {
      /// <summary>
      /// Internal, so outside code gets values only through the six case properties, which pass
      /// tags 0 to 5. The constructor itself does not check the range.
      /// </summary>
      [DebuggerNonUserCode]
      internal IntTy(int _tag) { this._tag = _tag; }
      /// <summary>
      /// The struct's only field is this int, so default(IntTy) has tag 0 and therefore equals
      /// Isize.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly int _tag;
      /// <summary>
      /// Each read builds a new value. Two reads of Isize are still equal because only tags are
      /// compared.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public static IntTy Isize { [DebuggerNonUserCode][CompilationMapping(SourceConstructFlags.UnionCase, 0)] get { return new IntTy(0); } }
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public static IntTy I8 { [DebuggerNonUserCode][CompilationMapping(SourceConstructFlags.UnionCase, 1)] get { return new IntTy(1); } }
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public static IntTy I16 { [DebuggerNonUserCode][CompilationMapping(SourceConstructFlags.UnionCase, 2)] get { return new IntTy(2); } }
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public static IntTy I32 { [DebuggerNonUserCode][CompilationMapping(SourceConstructFlags.UnionCase, 3)] get { return new IntTy(3); } }
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public static IntTy I64 { [DebuggerNonUserCode][CompilationMapping(SourceConstructFlags.UnionCase, 4)] get { return new IntTy(4); } }
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public static IntTy I128 { [DebuggerNonUserCode][CompilationMapping(SourceConstructFlags.UnionCase, 5)] get { return new IntTy(5); } }
      /// <summary>
      /// Gives the raw case number, for example I32.Tag is 3.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public int Tag { [DebuggerNonUserCode] get { return _tag; } }
      /// <summary>
      /// Renders through F# structured formatting with "%+A", so the output names the union case
      /// rather than printing the tag number.
      /// </summary>
      public override string ToString() { return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<IntTy, string>>(new PrintfFormat<FSharpFunc<IntTy, string>, Unit, string, string, IntTy>("%+A")).Invoke(this); }
      /// <summary>
      /// The result is the tag difference, not just -1, 0 or 1. For example, I8.CompareTo(I64) is 1
      /// - 4 = -3, so callers should test only its sign. With tags 0 to 5 the subtraction cannot
      /// overflow.
      /// </summary>
      public int CompareTo(IntTy obj) { return (_tag == obj._tag) ? 0 : _tag - obj._tag; }
      /// <summary>
      /// The unboxing cast throws for null or for a boxed value of another type, including a UintTy
      /// with the same tag.
      /// </summary>
      public int CompareTo(object obj) { return CompareTo((IntTy)obj); }
      /// <summary>
      /// The comparer argument is ignored; the order depends on the tag alone.
      /// </summary>
      public int CompareTo(object obj, IComparer comp) { return CompareTo((IntTy)obj); }
      /// <summary>
      /// Isize hashes to 0 and I128 to 5, which keeps the hash in step with tag-only equality.
      /// </summary>
      public int GetHashCode(IEqualityComparer comp) { return _tag; }
      public override int GetHashCode() { return _tag; }
      public bool Equals(IntTy obj, IEqualityComparer comp) { return _tag == obj._tag; }
      /// <summary>
      /// Returns false for null or other types instead of throwing, so a boxed UintTy never equals
      /// an IntTy even when the tags match.
      /// </summary>
      public bool Equals(object obj, IEqualityComparer comp) { return (obj is IntTy) ? Equals((IntTy)obj) : false; }
      public bool Equals(IntTy obj) { return _tag == obj._tag; }
      public override bool Equals(object obj) { return (obj is IntTy) ? Equals((IntTy)obj) : false; }
    }

    /// <summary>
    /// Unsigned integer suffix of a literal, held in _tag from Usize 0 to U128 5, in IntTy's form.
    /// </summary>
    [Serializable]
    [Microsoft.FSharp.Core.RequireQualifiedAccess]
    [Microsoft.FSharp.Core.StructAttribute]
    [StructLayoutAttribute(LayoutKind.Sequential, Size = 1, CharSet = CharSet.Auto)]
    [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.SumType)]
    public struct UintTy : System.IEquatable<UintTy>, System.Collections.IStructuralEquatable, System.IComparable<UintTy>, System.IComparable, System.Collections.IStructuralComparable
    {
      /// <summary>
      /// Internal like IntTy's, so values come from the six case properties with tags 0 to 5.
      /// </summary>
      [DebuggerNonUserCode]
      internal UintTy(int _tag) { this._tag = _tag; }
      /// <summary>
      /// default(UintTy) has tag 0 and so equals Usize.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly int _tag;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public static UintTy Usize { [DebuggerNonUserCode][CompilationMapping(SourceConstructFlags.UnionCase, 0)] get { return new UintTy(0); } }
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public static UintTy U8 { [DebuggerNonUserCode][CompilationMapping(SourceConstructFlags.UnionCase, 1)] get { return new UintTy(1); } }
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public static UintTy U16 { [DebuggerNonUserCode][CompilationMapping(SourceConstructFlags.UnionCase, 2)] get { return new UintTy(2); } }
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public static UintTy U32 { [DebuggerNonUserCode][CompilationMapping(SourceConstructFlags.UnionCase, 3)] get { return new UintTy(3); } }
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public static UintTy U64 { [DebuggerNonUserCode][CompilationMapping(SourceConstructFlags.UnionCase, 4)] get { return new UintTy(4); } }
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public static UintTy U128 { [DebuggerNonUserCode][CompilationMapping(SourceConstructFlags.UnionCase, 5)] get { return new UintTy(5); } }
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public int Tag { [DebuggerNonUserCode] get { return _tag; } }
      /// <summary>
      /// Same "%+A" structured formatting as IntTy, printing the case name.
      /// </summary>
      public override string ToString() { return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<UintTy, string>>(new PrintfFormat<FSharpFunc<UintTy, string>, Unit, string, string, UintTy>("%+A")).Invoke(this); }
      /// <summary>
      /// For example, U8.CompareTo(U128) is 1 - 5 = -4 and U128.CompareTo(Usize) is 5 - 0 = 5. Only
      /// the sign carries meaning.
      /// </summary>
      public int CompareTo(UintTy obj) { return (_tag == obj._tag) ? 0 : _tag - obj._tag; }
      /// <summary>
      /// Throws at the cast for null or any non-UintTy, including an IntTy with the same tag.
      /// </summary>
      public int CompareTo(object obj) { return CompareTo((UintTy)obj); }
      public int CompareTo(object obj, IComparer comp) { return CompareTo((UintTy)obj); }
      public int GetHashCode(IEqualityComparer comp) { return _tag; }
      /// <summary>
      /// The hash equals the tag, for example U16 hashes to 2.
      /// </summary>
      public override int GetHashCode() { return _tag; }
      public bool Equals(UintTy obj, IEqualityComparer comp) { return _tag == obj._tag; }
      /// <summary>
      /// A boxed IntTy or FloatTy gives false here, even with an equal tag.
      /// </summary>
      public bool Equals(object obj, IEqualityComparer comp) { return (obj is UintTy) ? Equals((UintTy)obj) : false; }
      public bool Equals(UintTy obj) { return _tag == obj._tag; }
      public override bool Equals(object obj) { return (obj is UintTy) ? Equals((UintTy)obj) : false; }
    }

    /// <summary>
    /// Float suffix of a literal: F32 is tag 0 and F64 tag 1, in IntTy's form.
    /// </summary>
    [Serializable]
    [Microsoft.FSharp.Core.RequireQualifiedAccess]
    [Microsoft.FSharp.Core.StructAttribute]
    [StructLayoutAttribute(LayoutKind.Sequential, Size = 1, CharSet = CharSet.Auto)]
    [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.SumType)]
    public struct FloatTy : System.IEquatable<FloatTy>, System.Collections.IStructuralEquatable, System.IComparable<FloatTy>, System.IComparable, System.Collections.IStructuralComparable
    {
      /// <summary>
      /// Only the two case properties call this, so tags stay 0 or 1.
      /// </summary>
      [DebuggerNonUserCode]
      internal FloatTy(int _tag) { this._tag = _tag; }
      /// <summary>
      /// default(FloatTy) has tag 0 and so equals F32.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly int _tag;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public static FloatTy F32 { [DebuggerNonUserCode][CompilationMapping(SourceConstructFlags.UnionCase, 0)] get { return new FloatTy(0); } }
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public static FloatTy F64 { [DebuggerNonUserCode][CompilationMapping(SourceConstructFlags.UnionCase, 1)] get { return new FloatTy(1); } }
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public int Tag { [DebuggerNonUserCode] get { return _tag; } }
      public override string ToString() { return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<FloatTy, string>>(new PrintfFormat<FSharpFunc<FloatTy, string>, Unit, string, string, FloatTy>("%+A")).Invoke(this); }
      /// <summary>
      /// With tags limited to 0 and 1, the difference is always -1, 0 or 1. For example,
      /// F32.CompareTo(F64) is 0 - 1 = -1.
      /// </summary>
      public int CompareTo(FloatTy obj) { return (_tag == obj._tag) ? 0 : _tag - obj._tag; }
      /// <summary>
      /// Throws at the unboxing cast for null or a boxed IntTy or UintTy.
      /// </summary>
      public int CompareTo(object obj) { return CompareTo((FloatTy)obj); }
      public int CompareTo(object obj, IComparer comp) { return CompareTo((FloatTy)obj); }
      public int GetHashCode(IEqualityComparer comp) { return _tag; }
      /// <summary>
      /// F32 hashes to 0 and F64 to 1.
      /// </summary>
      public override int GetHashCode() { return _tag; }
      public bool Equals(FloatTy obj, IEqualityComparer comp) { return _tag == obj._tag; }
      /// <summary>
      /// Returns false for a value of another type rather than throwing, unlike the CompareTo
      /// overloads.
      /// </summary>
      public bool Equals(object obj, IEqualityComparer comp) { return (obj is FloatTy) ? Equals((FloatTy)obj) : false; }
      public bool Equals(FloatTy obj) { return _tag == obj._tag; }
      public override bool Equals(object obj) { return (obj is FloatTy) ? Equals((FloatTy)obj) : false; }
    }
  }
}
