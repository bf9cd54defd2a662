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

      [Serializable]
      public class AngleBracketed : GenericArgs
      {
        internal readonly AngleBracketedArgs item;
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

      public int GetHashCode(IEqualityComparer comp)
      {
        if (this != null)
        {
          int num = 0;
          GenericArgs genericArgs = this;
          if (genericArgs is AngleBracketed)
          {
            AngleBracketed angleBracketed = (AngleBracketed)genericArgs;
            AngleBracketedArgs item = angleBracketed.item;
            num = 0;
            return -1640531527 + (item.GetHashCode(comp) + ((num << 6) + (num >> 2)));
          }
          else
          {
            Parenthesized parenthesized = (Parenthesized)genericArgs;
            ParenthesizedArgs item = parenthesized.item;
            num = 1;
            return -1640531527 + (item.GetHashCode(comp) + ((num << 6) + (num >> 2)));
          }
        }
        return 0;
      }

      public sealed override int GetHashCode()
      {
        return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
      }

      public bool Equals(GenericArgs obj, IEqualityComparer comp)
      {
        if (this != null)
        {
          if (obj != null)
          {
            int tag = (this is Parenthesized) ? 1 : 0;
            int tag2 = (obj is Parenthesized) ? 1 : 0;
            if (tag == tag2)
            {
              if (this is AngleBracketed)
              {
                AngleBracketed angleBracketed = (AngleBracketed)this;
                AngleBracketed angleBracketed2 = (AngleBracketed)obj;
                AngleBracketedArgs item = angleBracketed.item;
                AngleBracketedArgs item2 = angleBracketed2.item;
                return item.Equals(item2, comp);
              }
              else
              {
                Parenthesized parenthesized = (Parenthesized)this;
                Parenthesized parenthesized2 = (Parenthesized)obj;
                ParenthesizedArgs item3 = parenthesized.item;
                ParenthesizedArgs item4 = parenthesized2.item;
                return item3.Equals(item4, comp);
              }
            }
            return false;
          }
          return false;
        }
        return obj == null;
      }

      public bool Equals(object obj, IEqualityComparer comp)
      {
        GenericArgs genericArgs = obj as GenericArgs;
        if (genericArgs != null)
        {
          return Equals(genericArgs, comp);
        }
        return false;
      }

      public bool Equals(GenericArgs obj)
      {
        if (this != null)
        {
          if (obj != null)
          {
            int tag = (this is Parenthesized) ? 1 : 0;
            int tag2 = (obj is Parenthesized) ? 1 : 0;
            if (tag == tag2)
            {
              if (this is AngleBracketed)
              {
                AngleBracketed angleBracketed = (AngleBracketed)this;
                AngleBracketed angleBracketed2 = (AngleBracketed)obj;
                return angleBracketed.item.Equals(angleBracketed2.item);
              }
              else
              {
                Parenthesized parenthesized = (Parenthesized)this;
                Parenthesized parenthesized2 = (Parenthesized)obj;
                return parenthesized.item.Equals(parenthesized2.item);
              }
            }
            return false;
          }
          return false;
        }
        return obj == null;
      }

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

    [Serializable]
    [System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
    public abstract class GenericArg : IEquatable<GenericArg>, IStructuralEquatable
    {
      [System.Diagnostics.CodeAnalysis.DynamicDependency(System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicNestedTypes | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicNestedTypes | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(GenericArg))]
      internal GenericArg() : base()
      {
      }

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

      public int Tag
      {
        get
        {
          int result;
          if (this is GenericArg.Const)
          {
            result = 2;
          }
          else if (this is GenericArg.Type)
          {
            result = 1;
          }
          else
          {
            result = 0;
          }
          return result;
        }
      }

      [System.Runtime.CompilerServices.SpecialName]
      internal object __DebugDisplay()
      {
        return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<GenericArg, string>>(new PrintfFormat<FSharpFunc<GenericArg, string>, Unit, string, string, string>("%+0.8A")).Invoke(this);
      }

      public override string ToString()
      {
        return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<GenericArg, string>>(new PrintfFormat<FSharpFunc<GenericArg, string>, Unit, string, string, GenericArg>("%+A")).Invoke(this);
      }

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

      public int GetHashCode(IEqualityComparer comp)
      {
        if (this != null)
        {
          int num = 0;
          GenericArg genericArg = this;
          if (genericArg is GenericArg.Type)
          {
            GenericArg.Type type = (GenericArg.Type)genericArg;
            Types.Ty item2 = type.item;
            num = 1;
            return -1640531527 + (item2.GetHashCode(comp) + ((num << 6) + (num >> 2)));
          }
          if (genericArg is GenericArg.Const)
          {
            GenericArg.Const @const = (GenericArg.Const)genericArg;
            AnonConst item3 = @const.item;
            num = 2;
            return -1640531527 + (item3.GetHashCode(comp) + ((num << 6) + (num >> 2)));
          }
          GenericArg.Lifetime lifetime = (GenericArg.Lifetime)genericArg;
          Types.Lifetime item = lifetime.item;
          num = 0;
          return -1640531527 + (item.GetHashCode(comp) + ((num << 6) + (num >> 2)));
        }
        return 0;
      }

      public sealed override int GetHashCode()
      {
        return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
      }

      public bool Equals(GenericArg obj, IEqualityComparer comp)
      {
        if (this != null)
        {
          if (obj != null)
          {
            int num;
            if (this is GenericArg.Const)
            {
              num = 2;
            }
            else if (this is GenericArg.Type)
            {
              num = 1;
            }
            else
            {
              num = 0;
            }
            int num2;
            if (obj is GenericArg.Const)
            {
              num2 = 2;
            }
            else if (obj is GenericArg.Type)
            {
              num2 = 1;
            }
            else
            {
              num2 = 0;
            }
            if (num == num2)
            {
              GenericArg genericArg = this;
              if (genericArg is GenericArg.Type)
              {
                GenericArg.Type type = (GenericArg.Type)this;
                GenericArg.Type type2 = (GenericArg.Type)obj;
                Types.Ty item2 = type.item;
                return item2.Equals(type2.item, comp);
              }
              if (genericArg is GenericArg.Const)
              {
                GenericArg.Const @const = (GenericArg.Const)this;
                GenericArg.Const const2 = (GenericArg.Const)obj;
                AnonConst item3 = @const.item;
                return item3.Equals(const2.item, comp);
              }
              GenericArg.Lifetime lifetime = (GenericArg.Lifetime)this;
              GenericArg.Lifetime lifetime2 = (GenericArg.Lifetime)obj;
              Types.Lifetime item = lifetime.item;
              return item.Equals(lifetime2.item, comp);
            }
            return false;
          }
          return false;
        }
        return obj == null;
      }

      public bool Equals(object obj, IEqualityComparer comp)
      {
        GenericArg genericArg = obj as GenericArg;
        if (genericArg != null)
        {
          return Equals(genericArg, comp);
        }
        return false;
      }

      public bool Equals(GenericArg obj)
      {
        if (this != null)
        {
          if (obj != null)
          {
            int num;
            if (this is GenericArg.Const)
            {
              num = 2;
            }
            else if (this is GenericArg.Type)
            {
              num = 1;
            }
            else
            {
              num = 0;
            }
            int num2;
            if (obj is GenericArg.Const)
            {
              num2 = 2;
            }
            else if (obj is GenericArg.Type)
            {
              num2 = 1;
            }
            else
            {
              num2 = 0;
            }
            if (num == num2)
            {
              GenericArg genericArg = this;
              if (genericArg is GenericArg.Type)
              {
                GenericArg.Type type = (GenericArg.Type)this;
                GenericArg.Type type2 = (GenericArg.Type)obj;
                return type.item.Equals(type2.item);
              }
              if (genericArg is GenericArg.Const)
              {
                GenericArg.Const @const = (GenericArg.Const)this;
                GenericArg.Const const2 = (GenericArg.Const)obj;
                return @const.item.Equals(const2.item);
              }
              GenericArg.Lifetime lifetime = (GenericArg.Lifetime)this;
              GenericArg.Lifetime lifetime2 = (GenericArg.Lifetime)obj;
              return lifetime.item.Equals(lifetime2.item);
            }
            return false;
          }
          return false;
        }
        return obj == null;
      }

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
