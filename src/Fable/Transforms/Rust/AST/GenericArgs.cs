/*
 * Gives two Rust AST union hierarchies value semantics: GenericArgs, whose AngleBracketed and
 * Parenthesized cases each wrap one args object, and GenericArg, whose Lifetime, Type and Const
 * cases wrap a lifetime, a type or an anonymous constant. Each case is a subclass holding a single
 * readonly item, and runtime type tests map a value to an integer tag. Equals first requires
 * matching tags and then hands the comparison to the wrapped item. GetHashCode adds a tag-derived
 * term to the item's hash. The object overrides narrow the argument with as and defer to the typed
 * overloads, so a null or foreign object yields false.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;

namespace Fable.Transforms.Rust.AST
{
  public static partial class Types 
  {
    public abstract partial class GenericArgs : IEquatable<GenericArgs>, IStructuralEquatable
    { 

      /// <summary>
      /// Case holding angle-bracketed arguments; tag 0 in the equality and hashing below.
      /// </summary>
      [Serializable]
      public class AngleBracketed : GenericArgs
      {
        /// <summary>
        /// Set only by the constructor, so a case value never changes after creation, which keeps
        /// its hash stable while it sits in a dictionary or set.
        /// </summary>
        internal readonly AngleBracketedArgs item;
        /// <summary>
        /// When trimming, this keeps the fields and properties of GenericArgs, so members reached
        /// only by reflection are not removed.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.DynamicDependency(System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(GenericArgs))]
        internal AngleBracketed(AngleBracketedArgs item) : base()
        {
          this.item = item;
        }

        public AngleBracketedArgs Item
        {
          get
          {
            return item;
          }
        }
      }

      /// <summary>
      /// Case holding parenthesized arguments; tag 1 in the equality and hashing below.
      /// </summary>
      [Serializable]
      public class Parenthesized : GenericArgs
      {
        internal readonly ParenthesizedArgs item;
        [System.Diagnostics.CodeAnalysis.DynamicDependency(System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(GenericArgs))]
        internal Parenthesized(ParenthesizedArgs item) : base()
        {
          this.item = item;
        }

        public ParenthesizedArgs Item
        {
          get
          {
            return item;
          }
        }
      }

      /// <summary>
      /// The tag is mixed in so that the two cases hash apart even when their items hash alike.
      /// </summary>
      public int GetHashCode(IEqualityComparer comp)
      {
        if (this != null)
        {
          int hash = 0;
          // Any value that is not AngleBracketed falls to the else branch and is cast to
          // Parenthesized.
          if (this is AngleBracketed)
          {
            AngleBracketed angleBracketed = (AngleBracketed)this;
            hash = 0;
            // With hash 0 the mixing term (0 << 6) + (0 >> 2) is 0, so the result is -1640531527
            // plus the item hash.
            return -1640531527 + (angleBracketed.item.GetHashCode(comp) + ((hash << 6) + (hash >> 2)));
          }
          else
          {
            Parenthesized parenthesized = (Parenthesized)this;
            hash = 1;
            // For tag 1 the mixing term is (1 << 6) + (1 >> 2) = 64 + 0 = 64, so this case lands
            // 64 above an AngleBracketed whose item hashes the same.
            return -1640531527 + (parenthesized.item.GetHashCode(comp) + ((hash << 6) + (hash >> 2)));
          }
        }
        return 0;
      }

      /// <summary>
      /// Uses the F# generic equality comparer, so the plain hash agrees with the
      /// IStructuralEquatable overload.
      /// </summary>
      public sealed override int GetHashCode()
      {
        return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
      }

      /// <summary>
      /// Compares case first and then the items through comp, so values of different cases are
      /// never equal.
      /// </summary>
      public bool Equals(GenericArgs obj, IEqualityComparer comp)
      {
        if (this != null)
        {
          if (obj != null)
          {
            // Parenthesized maps to 1 and anything else to 0, the same numbering GetHashCode uses.
            int thisTag = (this is Parenthesized) ? 1 : 0;
            int otherTag = (obj is Parenthesized) ? 1 : 0;
            if (thisTag == otherTag)
            {
              // The tags already match, so casting obj to this value's case cannot fail.
              if (this is AngleBracketed)
              {
                AngleBracketed angleBracketed = (AngleBracketed)this;
                AngleBracketed otherAngleBracketed = (AngleBracketed)obj;
                return angleBracketed.item.Equals(otherAngleBracketed.item, comp);
              }
              else
              {
                Parenthesized parenthesized = (Parenthesized)this;
                Parenthesized otherParenthesized = (Parenthesized)obj;
                return parenthesized.item.Equals(otherParenthesized.item, comp);
              }
            }
            return false;
          }
          return false;
        }
        return obj == null;
      }

      /// <summary>
      /// A null or non-GenericArgs argument gives false instead of throwing.
      /// </summary>
      public bool Equals(object obj, IEqualityComparer comp)
      {
        GenericArgs genericArgs = obj as GenericArgs;
        if (genericArgs != null)
        {
          return Equals(genericArgs, comp);
        }
        return false;
      }

      /// <summary>
      /// Same shape as the comparer overload, but the items are compared with their own Equals.
      /// </summary>
      public bool Equals(GenericArgs obj)
      {
        if (this != null)
        {
          if (obj != null)
          {
            int thisTag = (this is Parenthesized) ? 1 : 0;
            int otherTag = (obj is Parenthesized) ? 1 : 0;
            if (thisTag == otherTag)
            {
              if (this is AngleBracketed)
              {
                AngleBracketed angleBracketed = (AngleBracketed)this;
                AngleBracketed otherAngleBracketed = (AngleBracketed)obj;
                return angleBracketed.item.Equals(otherAngleBracketed.item);
              }
              else
              {
                Parenthesized parenthesized = (Parenthesized)this;
                Parenthesized otherParenthesized = (Parenthesized)obj;
                return parenthesized.item.Equals(otherParenthesized.item);
              }
            }
            return false;
          }
          return false;
        }
        return obj == null;
      }

      /// <summary>
      /// Sealed, so no case subclass can replace the structural comparison with reference equality.
      /// </summary>
      public sealed override bool Equals(object obj)
      {
        GenericArgs genericArgs = obj as GenericArgs;
        if (genericArgs != null)
        {
          return Equals(genericArgs);
        }
        return false;
      }

    }

    /// <summary>
    /// Union of one generic argument: a lifetime (tag 0), a type (tag 1) or a constant (tag 2).
    /// </summary>
    [Serializable]
    [System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
    public abstract class GenericArg : IEquatable<GenericArg>, IStructuralEquatable
    {
      /// <summary>
      /// Internal, so only this assembly can add cases; the factory methods below are the public
      /// way to build values.
      /// </summary>
      [System.Diagnostics.CodeAnalysis.DynamicDependency(System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicNestedTypes | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicNestedTypes | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(GenericArg))]
      internal GenericArg() : base()
      {
      }

      /// <summary>
      /// Each factory call allocates a new case object, so compare results with Equals, not by
      /// reference.
      /// </summary>
      public static GenericArg NewLifetime(Types.Lifetime item)
      {
        return new GenericArg.Lifetime(item);
      }

      public bool IsLifetime
      {
        get
        {
          return this is GenericArg.Lifetime;
        }
      }

      public static GenericArg NewType(Ty item)
      {
        return new GenericArg.Type(item);
      }

      public bool IsType
      {
        get
        {
          return this is GenericArg.Type;
        }
      }

      public static GenericArg NewConst(AnonConst item)
      {
        return new GenericArg.Const(item);
      }

      public bool IsConst
      {
        get
        {
          return this is GenericArg.Const;
        }
      }

      /// <summary>
      /// Const and Type are tested explicitly, and any other value counts as Lifetime with tag 0,
      /// the numbering Equals and GetHashCode also use.
      /// </summary>
      public int Tag
      {
        get
        {
          if (this is GenericArg.Const)
          {
            return 2;
          }
          else if (this is GenericArg.Type)
          {
            return 1;
          }
          else
          {
            return 0;
          }
        }
      }

      /// <summary>
      /// The DebuggerDisplay attribute calls this, and the nq specifier shows its result without
      /// quotes.
      /// </summary>
      [System.Runtime.CompilerServices.SpecialName]
      internal object __DebugDisplay()
      {
        // Formats the value with F# structured %A printing through sprintf.
        return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<GenericArg, string>>(new PrintfFormat<FSharpFunc<GenericArg, string>, Unit, string, string, string>("%+0.8A")).Invoke(this);
      }

      /// <summary>
      /// Prints the F# structured %A form; the text is for display and is not Rust source.
      /// </summary>
      public override string ToString()
      {
        return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<GenericArg, string>>(new PrintfFormat<FSharpFunc<GenericArg, string>, Unit, string, string, GenericArg>("%+A")).Invoke(this);
      }

      /// <summary>
      /// Case wrapping a Types.Lifetime; the nested name hides that type, so members here spell it
      /// out with the Types prefix.
      /// </summary>
      [Serializable]
      public class Lifetime : GenericArg
      {
        internal readonly Types.Lifetime item;
        [System.Diagnostics.CodeAnalysis.DynamicDependency(System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(GenericArg))]
        internal Lifetime(Types.Lifetime item) : base()
        {
          this.item = item;
        }

        public Types.Lifetime Item
        {
          get
          {
            return item;
          }
        }
      }

      /// <summary>
      /// Case wrapping a Types.Ty; Types.Ty is written in full here because this case is itself
      /// named Type.
      /// </summary>
      [Serializable]
      public class Type : GenericArg
      {
        internal readonly Types.Ty item;
        [System.Diagnostics.CodeAnalysis.DynamicDependency(System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(GenericArg))]
        internal Type(Types.Ty item) : base()
        {
          this.item = item;
        }

        public Types.Ty Item
        {
          get
          {
            return item;
          }
        }
      }

      [Serializable]
      public class Const : GenericArg
      {
        internal readonly AnonConst item;
        [System.Diagnostics.CodeAnalysis.DynamicDependency(System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(GenericArg))]
        internal Const(AnonConst item) : base()
        {
          this.item = item;
        }

        public AnonConst Item
        {
          get
          {
            return item;
          }
        }
      }

      /// <summary>
      /// Tests Type and Const first; a value that is neither is cast to Lifetime.
      /// </summary>
      public int GetHashCode(IEqualityComparer comp)
      {
        if (this != null)
        {
          int hash = 0;
          if (this is GenericArg.Type)
          {
            GenericArg.Type type = (GenericArg.Type)this;
            hash = 1;
            // For tag 1 the mixing term is (1 << 6) + (1 >> 2) = 64.
            return -1640531527 + (type.item.GetHashCode(comp) + ((hash << 6) + (hash >> 2)));
          }
          if (this is GenericArg.Const)
          {
            GenericArg.Const @const = (GenericArg.Const)this;
            hash = 2;
            // For tag 2 the mixing term is (2 << 6) + (2 >> 2) = 128 + 0 = 128, so a Const lands
            // 128 above a Lifetime whose item hashes alike.
            return -1640531527 + (@const.item.GetHashCode(comp) + ((hash << 6) + (hash >> 2)));
          }
          GenericArg.Lifetime lifetime = (GenericArg.Lifetime)this;
          hash = 0;
          // Tag 0 adds nothing, so a Lifetime hashes to -1640531527 plus its item hash.
          return -1640531527 + (lifetime.item.GetHashCode(comp) + ((hash << 6) + (hash >> 2)));
        }
        return 0;
      }

      /// <summary>
      /// Routes through the F# generic equality comparer, matching the IStructuralEquatable
      /// overload.
      /// </summary>
      public sealed override int GetHashCode()
      {
        return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
      }

      /// <summary>
      /// Finds both tags with the same checks as the Tag property, then compares the items with
      /// comp only when the cases match.
      /// </summary>
      public bool Equals(GenericArg obj, IEqualityComparer comp)
      {
        if (this != null)
        {
          if (obj != null)
          {
            int thisTag;
            if (this is GenericArg.Const)
            {
              thisTag = 2;
            }
            else if (this is GenericArg.Type)
            {
              thisTag = 1;
            }
            else
            {
              thisTag = 0;
            }
            int otherTag;
            if (obj is GenericArg.Const)
            {
              otherTag = 2;
            }
            else if (obj is GenericArg.Type)
            {
              otherTag = 1;
            }
            else
            {
              otherTag = 0;
            }
            // A tag mismatch returns false before any cast, so the casts below are safe to
            // perform.
            if (thisTag == otherTag)
            {
              if (this is GenericArg.Type)
              {
                GenericArg.Type type = (GenericArg.Type)this;
                GenericArg.Type otherType = (GenericArg.Type)obj;
                return type.item.Equals(otherType.item, comp);
              }
              if (this is GenericArg.Const)
              {
                GenericArg.Const @const = (GenericArg.Const)this;
                GenericArg.Const otherConst = (GenericArg.Const)obj;
                return @const.item.Equals(otherConst.item, comp);
              }
              // Neither Type nor Const, so both sides must be Lifetime by the tag match.
              GenericArg.Lifetime lifetime = (GenericArg.Lifetime)this;
              GenericArg.Lifetime otherLifetime = (GenericArg.Lifetime)obj;
              return lifetime.item.Equals(otherLifetime.item, comp);
            }
            return false;
          }
          return false;
        }
        return obj == null;
      }

      /// <summary>
      /// A null or foreign object gives false and never throws.
      /// </summary>
      public bool Equals(object obj, IEqualityComparer comp)
      {
        GenericArg genericArg = obj as GenericArg;
        if (genericArg != null)
        {
          return Equals(genericArg, comp);
        }
        return false;
      }

      /// <summary>
      /// Same case-then-item logic as the comparer overload, but each item uses its own Equals.
      /// </summary>
      public bool Equals(GenericArg obj)
      {
        if (this != null)
        {
          if (obj != null)
          {
            int thisTag;
            if (this is GenericArg.Const)
            {
              thisTag = 2;
            }
            else if (this is GenericArg.Type)
            {
              thisTag = 1;
            }
            else
            {
              thisTag = 0;
            }
            int otherTag;
            if (obj is GenericArg.Const)
            {
              otherTag = 2;
            }
            else if (obj is GenericArg.Type)
            {
              otherTag = 1;
            }
            else
            {
              otherTag = 0;
            }
            if (thisTag == otherTag)
            {
              if (this is GenericArg.Type)
              {
                GenericArg.Type type = (GenericArg.Type)this;
                GenericArg.Type otherType = (GenericArg.Type)obj;
                return type.item.Equals(otherType.item);
              }
              if (this is GenericArg.Const)
              {
                GenericArg.Const @const = (GenericArg.Const)this;
                GenericArg.Const otherConst = (GenericArg.Const)obj;
                return @const.item.Equals(otherConst.item);
              }
              GenericArg.Lifetime lifetime = (GenericArg.Lifetime)this;
              GenericArg.Lifetime otherLifetime = (GenericArg.Lifetime)obj;
              return lifetime.item.Equals(otherLifetime.item);
            }
            return false;
          }
          return false;
        }
        return obj == null;
      }

      /// <summary>
      /// Sealed, so cases inherit this structural Equals and cannot fall back to reference
      /// equality.
      /// </summary>
      public sealed override bool Equals(object obj)
      {
        GenericArg genericArg = obj as GenericArg;
        if (genericArg != null)
        {
          return Equals(genericArg);
        }
        return false;
      }
    }
  }
}
