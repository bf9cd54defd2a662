/*
 * Defines an immutable Python AST name node that holds an identifier, an expression context and an
 * optional source location, with F#-style structural equality, ordering and hashing. Ordering
 * compares id, then context, then location. Equality matches ids only by their _name string. Each
 * overload that takes a comparer mirrors a plain overload, so a new field must be added to both
 * paths.
 */
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Microsoft.FSharp.Core;

namespace Fable.Transforms.Python.AST {
  /// <summary>
  /// Marked as an F# record, so F# tooling treats the three fields, in the order given by the Field
  /// indices below, as its structural members.
  /// </summary>
  [Serializable]
  [CompilationMapping(SourceConstructFlags.RecordType)]
  public sealed class Name: IEquatable<Name>, System.Collections.IStructuralEquatable, System.IComparable<Name>, System.IComparable, System.Collections.IStructuralComparable {
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal Identifier id;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal ExpressionContext context;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal FSharpOption<Fable.AST.SourceLocation> loc;
    [CompilationMapping(SourceConstructFlags.Field, 0)]
    [DebuggerNonUserCode]
    public Identifier Id { get {
      return this.id;
    }}
    [CompilationMapping(SourceConstructFlags.Field, 1)]
    [DebuggerNonUserCode]
    public ExpressionContext Context { get {
      return this.context;
    }}
    [CompilationMapping(SourceConstructFlags.Field, 2)]
    [DebuggerNonUserCode]
    public FSharpOption<Fable.AST.SourceLocation> Loc { get {
      return this.loc;
    }}
    /// <summary>
    /// Stores the arguments as given, with no null or validity checks; the DynamicDependency
    /// attribute keeps the fields and properties from being trimmed, because reflective formatting
    /// such as ToString reads them.
    /// </summary>
    [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields|DynamicallyAccessedMemberTypes.NonPublicFields|DynamicallyAccessedMemberTypes.PublicProperties|DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(Name))]
    public Name(Identifier id, ExpressionContext context, FSharpOption<Fable.AST.SourceLocation> loc) {
      this.id = id;
      this.context = context;
      this.loc = loc;
    }
    /// <summary>
    /// Formats the record with F# %+A structured printing.
    /// </summary>
    public override string ToString() {
      return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<Name,string>>(new PrintfFormat<FSharpFunc<Name,string>,Unit,string,string,Name>("%+A")).Invoke(this);
    }
    /// <summary>
    /// Lexicographic order: the first non-zero field comparison wins, so equal ids with differing
    /// contexts return the context result without looking at loc.
    /// </summary>
    public int CompareTo(Name obj) {
      if (this != null) {
        if (obj != null) {
          int idComparison = LanguagePrimitives.GenericComparer.Compare(this.id, obj.id);
          if (idComparison < 0) {
            return idComparison;
          }
          else if (idComparison > 0) {
            return idComparison;
          }
          else {
            int contextComparison = LanguagePrimitives.GenericComparer.Compare(this.context, obj.context);
            if (contextComparison < 0) {
              return contextComparison;
            }
            else if (contextComparison > 0) {
              return contextComparison;
            }
            else {
              return LanguagePrimitives.GenericComparer.Compare(this.loc, obj.loc);
            }
          }
        }
        else {
          return 1;
        }
      }
      else {
        // A null instance sorts before any non-null Name and compares equal to another null.
        return (obj == null) ? 0 : -1;
      }
    }
    /// <summary>
    /// A null argument casts to null and yields 1; a non-Name argument throws InvalidCastException.
    /// </summary>
    public int CompareTo(object obj) {
      return this.CompareTo((Name)obj);
    }
    /// <summary>
    /// Same field order as CompareTo(Name), but comp is passed into each field's own comparison.
    /// </summary>
    public int CompareTo(object obj, System.Collections.IComparer comp) {
      Name other = (Name)obj;
      if (this != null) {
        if (other != null) {
          int idComparison = this.id.CompareTo(other.id, comp);
          if (idComparison < 0) {
            return idComparison;
          }
          else if (idComparison > 0) {
            return idComparison;
          }
          else {
            int contextComparison = this.context.CompareTo(other.context, comp);
            if (contextComparison < 0) {
              return contextComparison;
            }
            else if (contextComparison > 0) {
              return contextComparison;
            }
            else {
              return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<Fable.AST.SourceLocation>>(comp, this.loc, other.loc);
            }
          }
        }
        else {
          return 1;
        }
      }
      else {
        return (other == null) ? 0 : -1;
      }
    }
    public int GetHashCode(System.Collections.IEqualityComparer comp) {
      if (this != null) {
        int hash = 0;
        // Fields are mixed in reverse order, loc first. Each step adds the constant, the field
        // hash and two shifts of the running value; since hash starts at 0, the first step gives
        // -1640531527 plus the loc hash.
        hash = (-1640531527 + LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<Fable.AST.SourceLocation>>(comp, this.loc) + (hash << 6) + (hash >> 2));
        hash = (-1640531527 + this.context.GetHashCode(comp) + (hash << 6) + (hash >> 2));
        hash = (-1640531527 + this.id.GetHashCode(comp) + (hash << 6) + (hash >> 2));
        return hash;
      }
      else {
        return 0;
      }
    }
    /// <summary>
    /// Uses F#'s generic equality comparer for the field hashes.
    /// </summary>
    public sealed override int GetHashCode() {
      return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
    }
    public bool Equals(Name obj, System.Collections.IEqualityComparer comp) {
      if (this != null) {
        if (obj != null) {
          // Ids match on their _name string alone, using ordinal string equality, whereas
          // CompareTo compares whole Identifier values.
          if (string.Equals(this.id._name, obj.id._name)) {
            if (this.context.Equals(obj.context, comp)) {
              return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<Fable.AST.SourceLocation>>(comp, this.loc, obj.loc);
            }
            else {
              return false;
            }
          }
          else {
            return false;
          }
        }
        else {
          return false;
        }
      }
      else {
        return obj == null;
      }
    }
    public bool Equals(object obj, System.Collections.IEqualityComparer comp) {
      // A null or non-Name argument gives false before the typed overload is reached.
      Name other = obj as Name;
      if (other != null) {
        return this.Equals(other, comp);
      }
      else {
        return false;
      }
    }
    public bool Equals(Name obj) {
      if (this != null) {
        if (obj != null) {
          if (string.Equals(this.id._name, obj.id._name)) {
            if (this.context.Equals(obj.context)) {
              // Uses F#'s equivalence-relation equality for loc, while the comparer overload hands
              // loc to comp.
              return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<Fable.AST.SourceLocation>>(this.loc, obj.loc);
            }
            else {
              return false;
            }
          }
          else {
            return false;
          }
        }
        else {
          return false;
        }
      }
      else {
        return obj == null;
      }
    }
    /// <summary>
    /// A null or non-Name argument gives false.
    /// </summary>
    public sealed override bool Equals(object obj) {
      Name other = obj as Name;
      if (other != null) {
        return this.Equals(other);
      }
      else {
        return false;
      }
    }
  }
}
