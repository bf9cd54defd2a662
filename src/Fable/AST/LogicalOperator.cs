/*
 * Models a two-case logical-operator union as a class whose only state is an integer tag: 0 for
 * LogicalOr and 1 for LogicalAnd. Each case is one shared instance created during type
 * initialization and returned by a static property, so callers pick a case rather than building
 * one. Comparison, hashing and equality all read only the tag, which orders LogicalOr before
 * LogicalAnd and puts null below any instance.
 */
namespace Fable.AST {
  using System;
  using System.Collections;
  using System.Diagnostics;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;
  using Microsoft.FSharp.Core;
  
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
      get { return this._tag == 0; }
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
      get { return this._tag == 1; }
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
      // Builds the debugger display text with F# structured formatting ("%+0.8A") applied to this
      // value.
      return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<LogicalOperator,string>>(new PrintfFormat<FSharpFunc<LogicalOperator,string>,Unit,string,string,string>("%+0.8A")).Invoke(this);
    }
    
    public int CompareTo(LogicalOperator obj) {
      if (this == null) {
        return (obj == null) ? 0 : -1;
      }
      else if (obj == null) {
        return 1;
      }
      else {
        int tag = this.Tag;
        int otherTag = obj.Tag;
        // For example, LogicalOr (tag 0) against LogicalAnd (tag 1) gives -1, the reverse gives 1,
        // and equal tags give 0.
        return (tag == otherTag) ? 0 : ((tag < otherTag) ? -1 : 1);
      }
    }
    
    public int CompareTo(object obj) {
      // A null argument passes the cast and compares as 1, but any object that is not a
      // LogicalOperator makes the cast throw.
      return this.CompareTo((LogicalOperator)obj);
    }
    
    /// <summary>
    /// The comparer argument is never consulted, so the ordering matches the typed overload.
    /// </summary>
    public int CompareTo(object obj, IComparer comp) {
      LogicalOperator other = (LogicalOperator)obj;
      if (this == null) {
        return (other == null) ? 0 : -1;
      }
      else if (other == null) {
        return 1;
      }
      else {
        int tag = this.Tag;
        int otherTag = other.Tag;
        return (tag == otherTag) ? 0 : ((tag < otherTag) ? -1 : 1);
      }
    }
    
    public int GetHashCode(IEqualityComparer comp) {
      if (this == null) {
        return 0;
      }
      else {
        // The hash is the tag itself, so the two cases hash to 0 and 1.
        return this.Tag;
      }
    }
    
    public override int GetHashCode() {
      return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
    }
    
    public bool Equals(object obj, IEqualityComparer comp) {
      if (this == null) {
        return obj == null;
      }
      else {
        // Using `as` means an object of another type compares unequal instead of throwing.
        LogicalOperator other = obj as LogicalOperator;
        if (other != null) {
          return this.Tag == other.Tag;
        }
        else {
          return false;
        }
      }
    }
    
    public bool Equals(LogicalOperator obj) {
      if (this == null) {
        return obj == null;
      }
      else if (obj == null) {
        return false;
      }
      else {
        return this.Tag == obj.Tag;
      }
    }
    
    public override bool Equals(object obj) {
      // Goes through F#'s generic equality comparer instead of comparing tags directly.
      return LanguagePrimitives.GenericEqualityERComparer.Equals(this, obj);
    }
  }
  
}
