using System;
using System.Diagnostics;
using Microsoft.FSharp.Core;

namespace Fable.Transforms.Python.AST {
  /// <summary>
  /// Single-case union over the text of an identifier. Equality, ordering and hashing go by that
  /// text alone, compared ordinally.
  /// </summary>
  [Serializable]
  [CompilationMapping(SourceConstructFlags.SumType)]
  public sealed class Identifier: IEquatable<Identifier>, System.Collections.IStructuralEquatable, System.IComparable<Identifier>, System.IComparable, System.Collections.IStructuralComparable {
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal readonly string _name;
    internal Identifier(string name) {
      this._name = name;
    }
    [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
    public static Identifier NewIdentifier(string name) {
      return new Identifier(name);
    }
    [CompilationMapping(SourceConstructFlags.Field, 0, 0)]
    [DebuggerNonUserCode]
    public string name { get {
      return this._name;
    }}
    public int CompareTo(Identifier obj) {
      // A null Identifier sorts before any non-null one, and a null name before any text.
      return (obj == null) ? 1 : string.CompareOrdinal(this._name, obj._name);
    }
    public int CompareTo(object obj) {
      // Passing an object that is not an Identifier throws InvalidCastException.
      return this.CompareTo((Identifier)obj);
    }
    public int CompareTo(object obj, System.Collections.IComparer comp) {
      return this.CompareTo((Identifier)obj);
    }
    public int GetHashCode(System.Collections.IEqualityComparer comp) {
      // Tag 0 makes the mixing term 0, so the hash is -1640531527 plus the text's hash.
      return -1640531527 + (this._name?.GetHashCode() ?? 0);
    }
    public sealed override int GetHashCode() {
      return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
    }
    public bool Equals(Identifier obj) {
      return obj != null && string.Equals(this._name, obj._name);
    }
    public bool Equals(object obj, System.Collections.IEqualityComparer comp) {
      return this.Equals(obj as Identifier);
    }
    public sealed override bool Equals(object obj) {
      return this.Equals(obj as Identifier);
    }
  }
}
