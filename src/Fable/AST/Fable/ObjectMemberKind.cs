/*
 * Models a five-case tagged union for the kind of an object member: value, method, getter, setter
 * and iterator, with tags 0 to 4. Cases without data are shared singleton instances. The method
 * case is a nested subclass that carries one flag, hasSpread. Equality, hashing and ordering check
 * the tag first and read hasSpread only when both sides are methods.
 */
using System;
using System.Collections;
using Microsoft.FSharp.Core;
using Fable.AST.Fable;

namespace Fable.AST.Fable
{
  [Serializable]
  [CompilationMapping(SourceConstructFlags.SumType)]
  public class ObjectMemberKind : IEquatable<ObjectMemberKind>, IStructuralEquatable, IComparable<ObjectMemberKind>, IComparable, IStructuralComparable
  {
    /// <summary>
    /// Case discriminator read by the Is* properties and by every comparison.
    /// </summary>
    internal readonly int tag;
    /// <summary>
    /// Each data-less case property returns one of these shared instances.
    /// </summary>
    internal static readonly ObjectMemberKind uniqueObjectValue = new ObjectMemberKind(0);
    internal static readonly ObjectMemberKind uniqueObjectGetter = new ObjectMemberKind(2);
    internal static readonly ObjectMemberKind uniqueObjectSetter = new ObjectMemberKind(3);
    internal static readonly ObjectMemberKind uniqueObjectIterator = new ObjectMemberKind(4);

    internal ObjectMemberKind(int tag) {
      this.tag = tag;
    }

    public static ObjectMemberKind ObjectValue { [CompilationMapping(SourceConstructFlags.UnionCase, 0)] get => uniqueObjectValue; }
    public bool IsObjectValue => Tag == 0;

    /// <summary>
    /// Each call allocates a new ObjectMethod, yet two instances with the same flag are still equal
    /// through Equals.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
    public static ObjectMemberKind NewObjectMethod(bool hasSpread) => new ObjectMethod(hasSpread);
    public bool IsObjectMethod => Tag == 1;

    public static ObjectMemberKind ObjectGetter { [CompilationMapping(SourceConstructFlags.UnionCase, 2)] get => uniqueObjectGetter; }
    public bool IsObjectGetter => Tag == 2;

    public static ObjectMemberKind ObjectSetter { [CompilationMapping(SourceConstructFlags.UnionCase, 3)] get => uniqueObjectSetter; }
    public bool IsObjectSetter => Tag == 3;

    public static ObjectMemberKind ObjectIterator { [CompilationMapping(SourceConstructFlags.UnionCase, 4)] get => uniqueObjectIterator; }
    public bool IsObjectIterator => Tag == 4;

    public int Tag => tag;

    public override string ToString() {
      return ExtraTopLevelOperators.PrintFormatToString(
        new PrintfFormat<FSharpFunc<ObjectMemberKind, string>, Unit, string, string, ObjectMemberKind>("%+A")).Invoke(this);
    }

    /// <summary>
    /// Orders first by tag difference, so ObjectValue against ObjectSetter gives 0 - 3 = -3; a null
    /// argument sorts below this instance.
    /// </summary>
    public int CompareTo(ObjectMemberKind obj) {
      if (obj == null) {
        return 1;
      }
      if (tag != obj.tag) {
        return tag - obj.tag;
      }
      // Equal tags of 1 mean both sides are ObjectMethod, so the casts hold; false sorts before
      // true.
      if (Tag == 1) {
        bool left = ((ObjectMethod)this).hasSpread;
        bool right = ((ObjectMethod)obj).hasSpread;
        return left.CompareTo(right);
      }
      return 0;
    }

    /// <summary>
    /// An argument of any other type throws InvalidCastException.
    /// </summary>
    public int CompareTo(object obj) {
      return CompareTo((ObjectMemberKind)obj);
    }

    public int CompareTo(object obj, IComparer comp) {
      return CompareTo((ObjectMemberKind)obj);
    }

    public int GetHashCode(IEqualityComparer comp) {
      if (Tag == 1) {
        ObjectMethod method = (ObjectMethod)this;
        int hash = 1;
        // With hasSpread true this is 1 + ((1 << 6) + (1 >> 2)) = 1 + 64 + 0 = 65, added to the
        // constant; other cases hash to their tag.
        hash = -1640531527 + ((method.hasSpread ? 1 : 0) + ((hash << 6) + (hash >> 2)));
        return hash;
      }
      return tag;
    }

    public sealed override int GetHashCode() {
      return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
    }

    /// <summary>
    /// Ignores the comparer and defers to the typed Equals.
    /// </summary>
    public bool Equals(object obj, IEqualityComparer comp) {
      return Equals(obj as ObjectMemberKind);
    }

    public bool Equals(ObjectMemberKind obj) {
      if (obj == null) {
        return false;
      }
      if (tag != obj.tag) {
        return false;
      }
      if (Tag == 1) {
        return ((ObjectMethod)this).hasSpread == ((ObjectMethod)obj).hasSpread;
      }
      return true;
    }

    /// <summary>
    /// Null or an object of another type yields false.
    /// </summary>
    public sealed override bool Equals(object obj) {
      ObjectMemberKind other = obj as ObjectMemberKind;
      if (other != null) {
        return Equals(other);
      }
      return false;
    }

    [Serializable]
    public class ObjectMethod : ObjectMemberKind {
      /// <summary>
      /// Backs the public hasSpread property.
      /// </summary>
      internal readonly bool spread;

      internal ObjectMethod(bool hasSpread) : base(1) {
        spread = hasSpread;
      }

      [CompilationMapping(SourceConstructFlags.Field, 1, 0)]
      public bool hasSpread => spread;
    }
  }
}
