using System;
using System.Diagnostics;
using Microsoft.FSharp.Core;

namespace Fable.Transforms.Python.AST {
  /// <summary>
  /// Fieldless union of how a name is used, told apart only by _tag: Load 0, Store 1 and Del 2.
  /// Equality, ordering and hashing read nothing but the tag.
  /// </summary>
  [Serializable]
  [CompilationMapping(SourceConstructFlags.SumType)]
  public sealed class ExpressionContext: IEquatable<ExpressionContext>, System.Collections.IStructuralEquatable, System.IComparable<ExpressionContext>, System.IComparable, System.Collections.IStructuralComparable {
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal readonly int _tag;
    internal static readonly ExpressionContext _unique_Load = new ExpressionContext(0);
    internal static readonly ExpressionContext _unique_Store = new ExpressionContext(1);
    internal static readonly ExpressionContext _unique_Del = new ExpressionContext(2);
    internal ExpressionContext(int _tag) {
      this._tag = _tag;
    }
    public static ExpressionContext Load { [CompilationMapping(SourceConstructFlags.UnionCase, 0)] get {
      return _unique_Load;
    }}
    public static ExpressionContext Store { [CompilationMapping(SourceConstructFlags.UnionCase, 1)] get {
      return _unique_Store;
    }}
    public static ExpressionContext Del { [CompilationMapping(SourceConstructFlags.UnionCase, 2)] get {
      return _unique_Del;
    }}
    public int Tag { get {
      return this._tag;
    }}
    public int CompareTo(ExpressionContext obj) {
      // Cases order as declared, and a null sorts before any of them.
      return (obj == null) ? 1 : this._tag.CompareTo(obj._tag);
    }
    public int CompareTo(object obj) {
      // Passing an object that is not an ExpressionContext throws InvalidCastException.
      return this.CompareTo((ExpressionContext)obj);
    }
    public int CompareTo(object obj, System.Collections.IComparer comp) {
      return this.CompareTo((ExpressionContext)obj);
    }
    public int GetHashCode(System.Collections.IEqualityComparer comp) {
      return this._tag;
    }
    public sealed override int GetHashCode() {
      return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
    }
    public bool Equals(ExpressionContext obj) {
      return obj != null && this._tag == obj._tag;
    }
    public bool Equals(object obj, System.Collections.IEqualityComparer comp) {
      return this.Equals(obj as ExpressionContext);
    }
    public sealed override bool Equals(object obj) {
      return this.Equals(obj as ExpressionContext);
    }
  }
}
