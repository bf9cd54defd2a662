/*
 * ObjectMember holds a key expression, a value expression and a member kind, built through
 * NewObjectMember and never changed after that. Its equality and hashing both read all three
 * fields, so members that are equal field by field also hash alike. The untyped Equals overloads
 * forward to typed checks, and GetHashCode() forwards to the comparer overload using F# generic
 * equality.
 */
using System;
using System.Collections;
using Microsoft.FSharp.Core;
using Fable.AST.Fable;

namespace Fable.AST.Fable
{
  [Serializable]
  public sealed class ObjectMember : IEquatable<ObjectMember>, IStructuralEquatable {
    internal readonly Expr keyExpr;
    internal readonly Expr valueExpr;
    internal readonly ObjectMemberKind item3;

    /// <summary>
    /// The constructor is internal, so outside code builds members through this factory.
    /// </summary>
    public static ObjectMember NewObjectMember(Expr key, Expr value, ObjectMemberKind item3) {
      return new ObjectMember(key, value, item3);
    }

    internal ObjectMember(Expr key, Expr value, ObjectMemberKind item3) {
      keyExpr = key;
      valueExpr = value;
      this.item3 = item3;
    }

    public Expr key { get { return keyExpr; } }
    public Expr value { get { return valueExpr; } }
    public ObjectMemberKind Item3 { get { return item3; } }

    /// <summary>
    /// Single-case type, so the tag is always 0.
    /// </summary>
    public int Tag => 0;

    public override string ToString() {
      // "%+A" prints the member through F# structured formatting.
      return ExtraTopLevelOperators.PrintFormatToString(
        new PrintfFormat<FSharpFunc<ObjectMember, string>, Unit, string, string, ObjectMember>("%+A")).Invoke(this);
    }

    public int GetHashCode(IEqualityComparer comp) {
      // Starting from 0, the first step gives -1640531527 plus the kind's hash.
      int hash = 0;
      // Folds kind, then value, then key. A null field throws here and in Equals, so all three
      // must be set.
      hash = -1640531527 + (item3.GetHashCode(comp) + ((hash << 6) + (hash >> 2)));
      hash = -1640531527 + (valueExpr.GetHashCode(comp) + ((hash << 6) + (hash >> 2)));
      hash = -1640531527 + (keyExpr.GetHashCode(comp) + ((hash << 6) + (hash >> 2)));
      return hash;
    }

    public sealed override int GetHashCode() {
      return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
    }

    public bool Equals(object obj, IEqualityComparer comp) {
      ObjectMember other = obj as ObjectMember;
      if (other == null) {
        return false;
      }
      // Fields are checked key, value, kind, and the first mismatch returns false; comp is passed
      // down into nested expressions.
      return keyExpr.Equals((object)other.keyExpr, comp)
        && valueExpr.Equals((object)other.valueExpr, comp)
        && item3.Equals((object)other.item3, comp);
    }

    public bool Equals(ObjectMember obj) {
      if (obj == null) {
        return false;
      }
      // This overload compares fields without a supplied comparer.
      return keyExpr.Equals(obj.keyExpr)
        && valueExpr.Equals(obj.valueExpr)
        && item3.Equals(obj.item3);
    }

    public sealed override bool Equals(object obj) {
      ObjectMember other = obj as ObjectMember;
      // Null or another type gives false.
      if (other != null) {
        return Equals(other);
      }
      return false;
    }
  }
}
