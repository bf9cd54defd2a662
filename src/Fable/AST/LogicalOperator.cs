namespace Fable.AST {
  using System;
  using System.Collections;
  using System.Diagnostics;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;
  using Microsoft.FSharp.Core;
  
  /// <summary>
  /// Two cases, told apart only by _tag: 0 is LogicalOr and 1 is LogicalAnd. Equality, ordering and
  /// hashing all read nothing but the tag.
  /// </summary>
  [StructLayout(LayoutKind.Auto, CharSet=CharSet.Auto), DebuggerDisplay("{__DebugDisplay(),nq}"), CompilationMapping(SourceConstructFlags.SumType)]
  public sealed class LogicalOperator : IEquatable<LogicalOperator>, IComparable<LogicalOperator>, IComparable, IStructuralEquatable, IStructuralComparable {
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal readonly int _tag;
    
    [DebuggerNonUserCode]
    internal LogicalOperator(int _tag) {
      this._tag = _tag;
    }
    
    [DebuggerBrowsable(DebuggerBrowsableState.Never), DebuggerNonUserCode]
    public static LogicalOperator LogicalOr {
      [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
      get { return _unique_LogicalOr; }
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), DebuggerNonUserCode]
    public bool IsLogicalOr {
      [DebuggerNonUserCode]
      get { return (this._tag) == (0); }
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly LogicalOperator _unique_LogicalOr = new LogicalOperator(0);
    [DebuggerBrowsable(DebuggerBrowsableState.Never), DebuggerNonUserCode]
    public static LogicalOperator LogicalAnd {
      [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
      get { return _unique_LogicalAnd; }
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), DebuggerNonUserCode]
    public bool IsLogicalAnd {
      [DebuggerNonUserCode]
      get { return (this._tag) == (1); }
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly LogicalOperator _unique_LogicalAnd = new LogicalOperator(1);
    [DebuggerBrowsable(DebuggerBrowsableState.Never), DebuggerNonUserCode]
    public int Tag {
      [DebuggerNonUserCode]
      get { return _tag; }
    }
    
    [SpecialName, DebuggerNonUserCode]
    internal object __DebugDisplay() {
      // F#'s %A structured printing makes the debugger show the case name.
      return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<LogicalOperator,string>>((PrintfFormat<FSharpFunc<LogicalOperator,string>,Unit,string,string>)(new PrintfFormat<FSharpFunc<LogicalOperator,string>,Unit,string,string,string>("%+0.8A"))).Invoke(this);
    }
    
    public int CompareTo(LogicalOperator obj) {
      LogicalOperator y = obj;
      if (this as object == (null as object)) {
        return (y as object == (null as object)) ? 0 : (- 1);
      }
      else if ((y as object) == (null as object)) {
        return 1;
      }
      else {
        LogicalOperator x_ = this;
        int compare;
        int tag = x_.Tag;
        int tag_ = y.Tag;
        // Ordering follows the tag, so LogicalOr sorts before LogicalAnd, and a null sorts before
        // either.
        compare = ((tag)==(tag_) ? 0 : ((tag)<(tag_) ? (- 1) : 1));
        return compare;
      }
    }
    
    public int CompareTo(object obj) {
      LogicalOperator x = this;
      // A non-null argument of another type makes the cast throw InvalidCastException rather than
      // compare.
      return x.CompareTo((LogicalOperator)obj);
    }
    
    public int CompareTo(object obj, IComparer comp) {
      LogicalOperator x = this;
      // The comparer is not used, since a tag needs no nested comparison. Other types throw at the
      // cast, as in CompareTo(object).
      LogicalOperator y = ((LogicalOperator)obj);
      if (x as object == (null as object)) {
        return (y as object == (null as object)) ? 0 : (- 1);
      }
      else if ((y as object) == (null as object)) {
        return 1;
      }
      else {
        LogicalOperator x_ = x;
        int compare;
        int tag = x_.Tag;
        int tag_ = y.Tag;
        compare = ((tag)==(tag_) ? 0 : ((tag)<(tag_) ? (- 1) : 1));
        return compare;
      }
    }
    
    public int GetHashCode(IEqualityComparer comp) {
      LogicalOperator x = this;
      if (x as object == (null as object)) {
        return 0;
      }
      else {
        LogicalOperator x_ = x;
        int hashCode;
        int tag = x_.Tag;
        // The hash is the raw tag, 0 or 1, which matches equality because equal values share a
        // tag.
        hashCode = tag;
        return hashCode;
      }
    }
    
    public override int GetHashCode() {
      return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
    }
    
    public bool Equals(object obj, IEqualityComparer comp) {
      LogicalOperator x = this;
      if (x as object == (null as object)) {
        return (obj != null) ? false : true;;
      }
      else {
        // Unlike CompareTo, an argument of another type gives false instead of throwing.
        LogicalOperator y = obj as LogicalOperator;
        if (y != null) {
          LogicalOperator x_ = x;
          bool pattern_result;
          int tag = x_.Tag;
          int tag_ = y.Tag;
          pattern_result = (tag)==(tag_);
          return pattern_result;
        }
        else {
          return false;
        }
      }
    }
    
    public bool Equals(LogicalOperator obj) {
      LogicalOperator x = this;
      LogicalOperator y = obj;
      if (x as object == (null as object)) {
        return (y as object == (null as object)) ? true : false;
      }
      else if ((y as object) == (null as object)) {
        return false;
      }
      else {
        LogicalOperator x_ = x;
        bool pattern_result;
        int tag = x_.Tag;
        int tag_ = y.Tag;
        pattern_result = (tag)==(tag_);
        return pattern_result;
      }
    }
    
    public override bool Equals(object obj) {
      return LanguagePrimitives.GenericEqualityERComparer.Equals(this, obj);
    }
  }
  
}
