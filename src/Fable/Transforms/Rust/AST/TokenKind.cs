using System;
using System.Collections;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using Microsoft.FSharp.Core;

namespace Fable.Transforms.Rust.AST {
  
  [CompilationMapping(SourceConstructFlags.Module)]
  public static partial class Types {
    
    [CompilationMapping(SourceConstructFlags.Module)]
    public static partial class token {
      
      [CompilationMapping(SourceConstructFlags.SumType)]
      [Serializable]
      [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
      [RequireQualifiedAccess]
      [DebuggerDisplay("{__DebugDisplay(),nq}")]
      public partial class TokenKind : IEquatable<TokenKind>, IStructuralEquatable {
        
        /// <summary>
        /// Binary operator token carrying a BinOpToken payload.
        /// </summary>
        [Serializable]
        [DebuggerTypeProxy(typeof(BinOpDebugView))]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        public class BinOp : TokenKind {
          /// <summary>
          /// Hidden from debugger windows; the same value is exposed through Item.
          /// </summary>
          [DebuggerBrowsable(DebuggerBrowsableState.Never)]
          internal readonly Fable.Transforms.Rust.AST.Types.token.BinOpToken item;
          /// <summary>
          /// Tells the trimmer to keep TokenKind's public and non-public fields and properties,
          /// which are otherwise reached only by reflection, such as debugger display and F#
          /// metadata readers.
          /// </summary>
          [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(TokenKind))]
          [DebuggerNonUserCode]
          internal BinOp(Fable.Transforms.Rust.AST.Types.token.BinOpToken item) : base(11) {
            this.item = item;
          }
          
          [DebuggerNonUserCode]
          [CompilationMapping(SourceConstructFlags.Field, 11, 0)]
          public Fable.Transforms.Rust.AST.Types.token.BinOpToken Item {
            [DebuggerNonUserCode]
            get {
              return this.item;
            }
          }
        }
        
        /// <summary>
        /// Carries the same BinOpToken payload as BinOp, but its tag 12 keeps it a different case.
        /// The same operator under BinOp and under BinOpEq never compares equal.
        /// </summary>
        [Serializable]
        [DebuggerTypeProxy(typeof(BinOpEqDebugView))]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        public class BinOpEq : TokenKind {
          [DebuggerBrowsable(DebuggerBrowsableState.Never)]
          internal readonly Fable.Transforms.Rust.AST.Types.token.BinOpToken item;
          [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(TokenKind))]
          [DebuggerNonUserCode]
          internal BinOpEq(Fable.Transforms.Rust.AST.Types.token.BinOpToken item) : base(12) {
            this.item = item;
          }
          
          [DebuggerNonUserCode]
          [CompilationMapping(SourceConstructFlags.Field, 12, 0)]
          public Fable.Transforms.Rust.AST.Types.token.BinOpToken Item {
            [DebuggerNonUserCode]
            get {
              return this.item;
            }
          }
        }
        
        /// <summary>
        /// A opening delimiter (e.g. `{`)
        /// </summary>
        [Serializable]
        [DebuggerTypeProxy(typeof(OpenDelimDebugView))]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        public class OpenDelim : TokenKind {
          [DebuggerBrowsable(DebuggerBrowsableState.Never)]
          internal readonly Fable.Transforms.Rust.AST.Types.token.DelimToken item;
          [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(TokenKind))]
          [DebuggerNonUserCode]
          internal OpenDelim(Fable.Transforms.Rust.AST.Types.token.DelimToken item) : base(29) {
            this.item = item;
          }
          
          [DebuggerNonUserCode]
          [CompilationMapping(SourceConstructFlags.Field, 29, 0)]
          public Fable.Transforms.Rust.AST.Types.token.DelimToken Item {
            [DebuggerNonUserCode]
            get {
              return this.item;
            }
          }
        }
        
        /// <summary>
        /// A closing delimiter (e.g. `}`)
        /// </summary>
        [Serializable]
        [DebuggerTypeProxy(typeof(CloseDelimDebugView))]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        public class CloseDelim : TokenKind {
          [DebuggerBrowsable(DebuggerBrowsableState.Never)]
          internal readonly Fable.Transforms.Rust.AST.Types.token.DelimToken item;
          [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(TokenKind))]
          [DebuggerNonUserCode]
          internal CloseDelim(Fable.Transforms.Rust.AST.Types.token.DelimToken item) : base(30) {
            this.item = item;
          }
          
          [DebuggerNonUserCode]
          [CompilationMapping(SourceConstructFlags.Field, 30, 0)]
          public Fable.Transforms.Rust.AST.Types.token.DelimToken Item {
            [DebuggerNonUserCode]
            get {
              return this.item;
            }
          }
        }
        
        /// <summary>
        /// A literal token.
        /// </summary>
        [Serializable]
        [DebuggerTypeProxy(typeof(LiteralDebugView))]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        public class Literal : TokenKind {
          [DebuggerBrowsable(DebuggerBrowsableState.Never)]
          internal readonly Fable.Transforms.Rust.AST.Types.token.Lit item;
          [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(TokenKind))]
          [DebuggerNonUserCode]
          internal Literal(Fable.Transforms.Rust.AST.Types.token.Lit item) : base(31) {
            this.item = item;
          }
          
          [DebuggerNonUserCode]
          [CompilationMapping(SourceConstructFlags.Field, 31, 0)]
          public Fable.Transforms.Rust.AST.Types.token.Lit Item {
            [DebuggerNonUserCode]
            get {
              return this.item;
            }
          }
        }
        
        /// <summary>
        /// Identifier token.
        /// </summary>
        [Serializable]
        [DebuggerTypeProxy(typeof(IdentDebugView))]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        public class Ident : TokenKind {
          [DebuggerBrowsable(DebuggerBrowsableState.Never)]
          internal readonly string item1;
          [DebuggerBrowsable(DebuggerBrowsableState.Never)]
          internal readonly bool _is_raw;
          [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(TokenKind))]
          [DebuggerNonUserCode]
          internal Ident(string item1, bool _is_raw) : base(32) {
            this.item1 = item1;
            this._is_raw = _is_raw;
          }
          
          [DebuggerNonUserCode]
          [CompilationMapping(SourceConstructFlags.Field, 32, 0)]
          public string Item1 {
            [DebuggerNonUserCode]
            get {
              return this.item1;
            }
          }
          
          /// <summary>
          /// The property name differs from the field name _is_raw; the Field mapping index 1 ties
          /// it to the second constructor parameter.
          /// </summary>
          [DebuggerNonUserCode]
          [CompilationMapping(SourceConstructFlags.Field, 32, 1)]
          public bool is_raw {
            [DebuggerNonUserCode]
            get {
              return this._is_raw;
            }
          }
        }
        
        [Serializable]
        [DebuggerTypeProxy(typeof(LifetimeDebugView))]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        public class Lifetime : TokenKind {
          [DebuggerBrowsable(DebuggerBrowsableState.Never)]
          internal readonly string item;
          [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(TokenKind))]
          [DebuggerNonUserCode]
          internal Lifetime(string item) : base(33) {
            this.item = item;
          }
          
          [DebuggerNonUserCode]
          [CompilationMapping(SourceConstructFlags.Field, 33, 0)]
          public string Item {
            [DebuggerNonUserCode]
            get {
              return this.item;
            }
          }
        }
        
        /// <summary>
        /// An embedded AST node, as produced by macro expansion.
        /// </summary>
        [Serializable]
        [DebuggerTypeProxy(typeof(InterpolatedDebugView))]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        public class Interpolated : TokenKind {
          [DebuggerBrowsable(DebuggerBrowsableState.Never)]
          internal readonly Fable.Transforms.Rust.AST.Types.token.Nonterminal item;
          [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(TokenKind))]
          [DebuggerNonUserCode]
          internal Interpolated(Fable.Transforms.Rust.AST.Types.token.Nonterminal item) : base(34) {
            this.item = item;
          }
          
          [DebuggerNonUserCode]
          [CompilationMapping(SourceConstructFlags.Field, 34, 0)]
          public Fable.Transforms.Rust.AST.Types.token.Nonterminal Item {
            [DebuggerNonUserCode]
            get {
              return this.item;
            }
          }
        }
        
        /// <summary>
        /// A doc comment.
        /// </summary>
        [Serializable]
        [DebuggerTypeProxy(typeof(DocCommentDebugView))]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        public class DocComment : TokenKind {
          [DebuggerBrowsable(DebuggerBrowsableState.Never)]
          internal readonly Fable.Transforms.Rust.AST.Types.token.CommentKind item1;
          [DebuggerBrowsable(DebuggerBrowsableState.Never)]
          internal readonly Fable.Transforms.Rust.AST.Types.AttrStyle item2;
          [DebuggerBrowsable(DebuggerBrowsableState.Never)]
          internal readonly string item3;
          [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(TokenKind))]
          [DebuggerNonUserCode]
          internal DocComment(Fable.Transforms.Rust.AST.Types.token.CommentKind item1, Fable.Transforms.Rust.AST.Types.AttrStyle item2, string item3) : base(35) {
            this.item1 = item1;
            this.item2 = item2;
            this.item3 = item3;
          }
          
          [DebuggerNonUserCode]
          [CompilationMapping(SourceConstructFlags.Field, 35, 0)]
          public Fable.Transforms.Rust.AST.Types.token.CommentKind Item1 {
            [DebuggerNonUserCode]
            get {
              return this.item1;
            }
          }
          
          [DebuggerNonUserCode]
          [CompilationMapping(SourceConstructFlags.Field, 35, 1)]
          public Fable.Transforms.Rust.AST.Types.AttrStyle Item2 {
            [DebuggerNonUserCode]
            get {
              return this.item2;
            }
          }
          
          [DebuggerNonUserCode]
          [CompilationMapping(SourceConstructFlags.Field, 35, 2)]
          public string Item3 {
            [DebuggerNonUserCode]
            get {
              return this.item3;
            }
          }
        }
        
        internal partial class BinOpDebugView {
          [DebuggerBrowsable(DebuggerBrowsableState.Never)]
          internal Fable.Transforms.Rust.AST.Types.token.TokenKind.BinOp _obj;
          [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(TokenKind))]
          [DebuggerNonUserCode]
          public BinOpDebugView(Fable.Transforms.Rust.AST.Types.token.TokenKind.BinOp obj) {
            // Holds the token for the debugger proxy; the raw field is hidden from the debugger
            // view.
            this._obj = obj;
          }
        }
        
        [DebuggerNonUserCode]
        internal class BinOpEqDebugView {
          [DebuggerBrowsable(DebuggerBrowsableState.Never)]
          internal Fable.Transforms.Rust.AST.Types.token.TokenKind.BinOpEq _obj;
          [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(TokenKind))]
          [DebuggerNonUserCode]
          public BinOpEqDebugView(Fable.Transforms.Rust.AST.Types.token.TokenKind.BinOpEq obj) {
            this._obj = obj;
          }
        }
        
        [DebuggerNonUserCode]
        internal class OpenDelimDebugView {
          [DebuggerBrowsable(DebuggerBrowsableState.Never)]
          internal Fable.Transforms.Rust.AST.Types.token.TokenKind.OpenDelim _obj;
          [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(TokenKind))]
          [DebuggerNonUserCode]
          public OpenDelimDebugView(Fable.Transforms.Rust.AST.Types.token.TokenKind.OpenDelim obj) {
            this._obj = obj;
          }
        }
        
        [DebuggerNonUserCode]
        internal class CloseDelimDebugView {
          [DebuggerBrowsable(DebuggerBrowsableState.Never)]
          internal Fable.Transforms.Rust.AST.Types.token.TokenKind.CloseDelim _obj;
          [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(TokenKind))]
          [DebuggerNonUserCode]
          public CloseDelimDebugView(Fable.Transforms.Rust.AST.Types.token.TokenKind.CloseDelim obj) {
            this._obj = obj;
          }
        }
        
        [DebuggerNonUserCode]
        internal class LiteralDebugView {
          [DebuggerBrowsable(DebuggerBrowsableState.Never)]
          internal Fable.Transforms.Rust.AST.Types.token.TokenKind.Literal _obj;
          [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(TokenKind))]
          [DebuggerNonUserCode]
          public LiteralDebugView(Fable.Transforms.Rust.AST.Types.token.TokenKind.Literal obj) {
            this._obj = obj;
          }
        }
        
        [DebuggerNonUserCode]
        internal class IdentDebugView {
          [DebuggerBrowsable(DebuggerBrowsableState.Never)]
          internal Fable.Transforms.Rust.AST.Types.token.TokenKind.Ident _obj;
          [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(TokenKind))]
          [DebuggerNonUserCode]
          public IdentDebugView(Fable.Transforms.Rust.AST.Types.token.TokenKind.Ident obj) {
            this._obj = obj;
          }
        }
        
        [DebuggerNonUserCode]
        internal class LifetimeDebugView {
          [DebuggerBrowsable(DebuggerBrowsableState.Never)]
          internal Fable.Transforms.Rust.AST.Types.token.TokenKind.Lifetime _obj;
          [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(TokenKind))]
          [DebuggerNonUserCode]
          public LifetimeDebugView(Fable.Transforms.Rust.AST.Types.token.TokenKind.Lifetime obj) {
            this._obj = obj;
          }
        }
        
        [DebuggerNonUserCode]
        internal class InterpolatedDebugView {
          [DebuggerBrowsable(DebuggerBrowsableState.Never)]
          internal Fable.Transforms.Rust.AST.Types.token.TokenKind.Interpolated _obj;
          [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(TokenKind))]
          [DebuggerNonUserCode]
          public InterpolatedDebugView(Fable.Transforms.Rust.AST.Types.token.TokenKind.Interpolated obj) {
            this._obj = obj;
          }
        }
        
        [DebuggerNonUserCode]
        internal class DocCommentDebugView {
          [DebuggerBrowsable(DebuggerBrowsableState.Never)]
          internal Fable.Transforms.Rust.AST.Types.token.TokenKind.DocComment _obj;
          [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(TokenKind))]
          [DebuggerNonUserCode]
          public DocCommentDebugView(Fable.Transforms.Rust.AST.Types.token.TokenKind.DocComment obj) {
            this._obj = obj;
          }
        }
        
        /// <summary>
        /// Structural equality that threads comp into nested payloads (BinOpToken, DelimToken, Lit,
        /// Nonterminal, CommentKind, AttrStyle). String fields are compared with String.Equals and
        /// ignore comp. Keep this method's case list in step with Equals(TokenKind).
        /// </summary>
        public bool Equals(TokenKind obj, IEqualityComparer comp)
        {
          if (this != null) {
            if (obj != null) {
              // Tags are compared before anything else. Every cast below relies on equal tags
              // meaning both objects are the same subclass; reorder these steps and a mismatched
              // pair would throw InvalidCastException.
              int num = this._tag;
              int num2 = obj._tag;
              if (num == num2) {
                switch (this.Tag) {
                  case 11: {
                    Fable.Transforms.Rust.AST.Types.token.TokenKind.BinOp _obj = (Fable.Transforms.Rust.AST.Types.token.TokenKind.BinOp)this;
                    Fable.Transforms.Rust.AST.Types.token.TokenKind.BinOp _obj2 = (Fable.Transforms.Rust.AST.Types.token.TokenKind.BinOp)obj;
                    Fable.Transforms.Rust.AST.Types.token.BinOpToken binOpToken = _obj.item;
                    Fable.Transforms.Rust.AST.Types.token.BinOpToken item = _obj2.item;
                    return binOpToken.Equals(item, comp);
                  }
                  case 12: {
                    Fable.Transforms.Rust.AST.Types.token.TokenKind.BinOpEq _obj3 = (Fable.Transforms.Rust.AST.Types.token.TokenKind.BinOpEq)this;
                    Fable.Transforms.Rust.AST.Types.token.TokenKind.BinOpEq _obj4 = (Fable.Transforms.Rust.AST.Types.token.TokenKind.BinOpEq)obj;
                    Fable.Transforms.Rust.AST.Types.token.BinOpToken binOpToken = _obj3.item;
                    Fable.Transforms.Rust.AST.Types.token.BinOpToken item = _obj4.item;
                    return binOpToken.Equals(item, comp);
                  }
                  case 29: {
                    Fable.Transforms.Rust.AST.Types.token.TokenKind.OpenDelim _obj5 = (Fable.Transforms.Rust.AST.Types.token.TokenKind.OpenDelim)this;
                    Fable.Transforms.Rust.AST.Types.token.TokenKind.OpenDelim _obj6 = (Fable.Transforms.Rust.AST.Types.token.TokenKind.OpenDelim)obj;
                    Fable.Transforms.Rust.AST.Types.token.DelimToken delimToken = _obj5.item;
                    Fable.Transforms.Rust.AST.Types.token.DelimToken item2 = _obj6.item;
                    return delimToken.Equals(item2, comp);
                  }
                  case 30: {
                    Fable.Transforms.Rust.AST.Types.token.TokenKind.CloseDelim _obj7 = (Fable.Transforms.Rust.AST.Types.token.TokenKind.CloseDelim)this;
                    Fable.Transforms.Rust.AST.Types.token.TokenKind.CloseDelim _obj8 = (Fable.Transforms.Rust.AST.Types.token.TokenKind.CloseDelim)obj;
                    Fable.Transforms.Rust.AST.Types.token.DelimToken delimToken = _obj7.item;
                    Fable.Transforms.Rust.AST.Types.token.DelimToken item2 = _obj8.item;
                    return delimToken.Equals(item2, comp);
                  }
                  case 31: {
                    Fable.Transforms.Rust.AST.Types.token.TokenKind.Literal _obj9 = (Fable.Transforms.Rust.AST.Types.token.TokenKind.Literal)this;
                    Fable.Transforms.Rust.AST.Types.token.TokenKind.Literal _obj10 = (Fable.Transforms.Rust.AST.Types.token.TokenKind.Literal)obj;
                    Fable.Transforms.Rust.AST.Types.token.Lit lit = _obj9.item;
                    Fable.Transforms.Rust.AST.Types.token.Lit item3 = _obj10.item;
                    return lit.Equals(item3, comp);
                  }
                  case 32: {
                    Fable.Transforms.Rust.AST.Types.token.TokenKind.Ident _obj11 = (Fable.Transforms.Rust.AST.Types.token.TokenKind.Ident)this;
                    Fable.Transforms.Rust.AST.Types.token.TokenKind.Ident _obj12 = (Fable.Transforms.Rust.AST.Types.token.TokenKind.Ident)obj;
                    // Static String.Equals is ordinal and case-sensitive, and two null names count
                    // as equal. Equal names also need the same is_raw flag, so a raw and a plain
                    // identifier with identical text differ.
                    if (String.Equals(_obj11.item1, _obj12.item1)) {
                      return _obj11._is_raw == _obj12._is_raw;
                    }
                    return false;
                  }
                  case 33: {
                    Fable.Transforms.Rust.AST.Types.token.TokenKind.Lifetime _obj13 = (Fable.Transforms.Rust.AST.Types.token.TokenKind.Lifetime)this;
                    Fable.Transforms.Rust.AST.Types.token.TokenKind.Lifetime _obj14 = (Fable.Transforms.Rust.AST.Types.token.TokenKind.Lifetime)obj;
                    // Ordinal comparison, null-tolerant. Lifetime names differing only in case are
                    // unequal.
                    return String.Equals(_obj13.item, _obj14.item);
                  }
                  case 34: {
                    Fable.Transforms.Rust.AST.Types.token.TokenKind.Interpolated _obj15 = (Fable.Transforms.Rust.AST.Types.token.TokenKind.Interpolated)this;
                    Fable.Transforms.Rust.AST.Types.token.TokenKind.Interpolated _obj16 = (Fable.Transforms.Rust.AST.Types.token.TokenKind.Interpolated)obj;
                    Fable.Transforms.Rust.AST.Types.token.Nonterminal nonterminal = _obj15.item;
                    Fable.Transforms.Rust.AST.Types.token.Nonterminal item4 = _obj16.item;
                    return nonterminal.Equals(item4, comp);
                  }
                  case 35: {
                    Fable.Transforms.Rust.AST.Types.token.TokenKind.DocComment _obj17 = (Fable.Transforms.Rust.AST.Types.token.TokenKind.DocComment)this;
                    Fable.Transforms.Rust.AST.Types.token.TokenKind.DocComment _obj18 = (Fable.Transforms.Rust.AST.Types.token.TokenKind.DocComment)obj;
                    // Kind is checked first, then style, then text. Any mismatch returns false
                    // without looking at later fields.
                    Fable.Transforms.Rust.AST.Types.token.CommentKind commentKind = _obj17.item1;
                    Fable.Transforms.Rust.AST.Types.token.CommentKind item5 = _obj18.item1;
                    if (commentKind.Equals(item5, comp)) {
                      Fable.Transforms.Rust.AST.Types.AttrStyle attrStyle = _obj17.item2;
                      Fable.Transforms.Rust.AST.Types.AttrStyle item6 = _obj18.item2;
                      if (attrStyle.Equals(item6, comp)) {
                        return String.Equals(_obj17.item3, _obj18.item3);
                      }
                      return false;
                    }
                    return false;
                  }
                  // Any tag without a case here compares equal as soon as the tags match; no
                  // fields are read. A payload added to another case is ignored by equality until
                  // a case for it appears in both Equals overloads.
                  default:
                    return true;
                }
              }
              // Different tags never compare equal, whatever the payloads hold.
              return false;
            }
            return false;
          }
          return obj == null;
        }
        
        /// <summary>
        /// A null argument, or one that is not a TokenKind, yields false. Otherwise the call goes
        /// to the comparer-aware overload.
        /// </summary>
        public bool Equals(object obj, IEqualityComparer comp)
        {
          TokenKind tokenKind = obj as TokenKind;
          if (tokenKind != null) {
            return this.Equals(tokenKind, comp);
          }
          return false;
        }
        
        /// <summary>
        /// Same structure as Equals(TokenKind, IEqualityComparer), but nested payloads use their
        /// own default Equals instead of a supplied comparer. The two methods must list the same
        /// tags and fields, or the equality results diverge.
        /// </summary>
        public bool Equals(TokenKind obj)
        {
          if (this != null) {
            if (obj != null) {
              int num = this._tag;
              int num2 = obj._tag;
              if (num == num2) {
                switch (this.Tag) {
                  // Payload equality for BinOp is BinOpToken's default Equals; the operator alone
                  // decides.
                  case 11: {
                    Fable.Transforms.Rust.AST.Types.token.TokenKind.BinOp _obj = (Fable.Transforms.Rust.AST.Types.token.TokenKind.BinOp)this;
                    Fable.Transforms.Rust.AST.Types.token.TokenKind.BinOp _obj2 = (Fable.Transforms.Rust.AST.Types.token.TokenKind.BinOp)obj;
                    Fable.Transforms.Rust.AST.Types.token.BinOpToken binOpToken = _obj.item;
                    return binOpToken.Equals(_obj2.item);
                  }
                  case 12: {
                    Fable.Transforms.Rust.AST.Types.token.TokenKind.BinOpEq _obj3 = (Fable.Transforms.Rust.AST.Types.token.TokenKind.BinOpEq)this;
                    Fable.Transforms.Rust.AST.Types.token.TokenKind.BinOpEq _obj4 = (Fable.Transforms.Rust.AST.Types.token.TokenKind.BinOpEq)obj;
                    Fable.Transforms.Rust.AST.Types.token.BinOpToken binOpToken = _obj3.item;
                    return binOpToken.Equals(_obj4.item);
                  }
                  case 29: {
                    Fable.Transforms.Rust.AST.Types.token.TokenKind.OpenDelim _obj5 = (Fable.Transforms.Rust.AST.Types.token.TokenKind.OpenDelim)this;
                    Fable.Transforms.Rust.AST.Types.token.TokenKind.OpenDelim _obj6 = (Fable.Transforms.Rust.AST.Types.token.TokenKind.OpenDelim)obj;
                    Fable.Transforms.Rust.AST.Types.token.DelimToken delimToken = _obj5.item;
                    return delimToken.Equals(_obj6.item);
                  }
                  case 30: {
                    Fable.Transforms.Rust.AST.Types.token.TokenKind.CloseDelim _obj7 = (Fable.Transforms.Rust.AST.Types.token.TokenKind.CloseDelim)this;
                    Fable.Transforms.Rust.AST.Types.token.TokenKind.CloseDelim _obj8 = (Fable.Transforms.Rust.AST.Types.token.TokenKind.CloseDelim)obj;
                    Fable.Transforms.Rust.AST.Types.token.DelimToken delimToken = _obj7.item;
                    return delimToken.Equals(_obj8.item);
                  }
                  case 31: {
                    Fable.Transforms.Rust.AST.Types.token.TokenKind.Literal _obj9 = (Fable.Transforms.Rust.AST.Types.token.TokenKind.Literal)this;
                    Fable.Transforms.Rust.AST.Types.token.TokenKind.Literal _obj10 = (Fable.Transforms.Rust.AST.Types.token.TokenKind.Literal)obj;
                    // Lit decides literal equality; this method adds nothing beyond the tag check.
                    return _obj9.item.Equals(_obj10.item);
                  }
                  case 32: {
                    Fable.Transforms.Rust.AST.Types.token.TokenKind.Ident _obj11 = (Fable.Transforms.Rust.AST.Types.token.TokenKind.Ident)this;
                    Fable.Transforms.Rust.AST.Types.token.TokenKind.Ident _obj12 = (Fable.Transforms.Rust.AST.Types.token.TokenKind.Ident)obj;
                    // Identical to the comparer-aware branch: an ordinal name match, then the raw
                    // flag must agree.
                    if (String.Equals(_obj11.item1, _obj12.item1)) {
                      return _obj11._is_raw == _obj12._is_raw;
                    }
                    return false;
                  }
                  case 33: {
                    Fable.Transforms.Rust.AST.Types.token.TokenKind.Lifetime _obj13 = (Fable.Transforms.Rust.AST.Types.token.TokenKind.Lifetime)this;
                    Fable.Transforms.Rust.AST.Types.token.TokenKind.Lifetime _obj14 = (Fable.Transforms.Rust.AST.Types.token.TokenKind.Lifetime)obj;
                    return String.Equals(_obj13.item, _obj14.item);
                  }
                  case 34: {
                    Fable.Transforms.Rust.AST.Types.token.TokenKind.Interpolated _obj15 = (Fable.Transforms.Rust.AST.Types.token.TokenKind.Interpolated)this;
                    Fable.Transforms.Rust.AST.Types.token.TokenKind.Interpolated _obj16 = (Fable.Transforms.Rust.AST.Types.token.TokenKind.Interpolated)obj;
                    return _obj15.item.Equals(_obj16.item);
                  }
                  case 35: {
                    Fable.Transforms.Rust.AST.Types.token.TokenKind.DocComment _obj17 = (Fable.Transforms.Rust.AST.Types.token.TokenKind.DocComment)this;
                    Fable.Transforms.Rust.AST.Types.token.TokenKind.DocComment _obj18 = (Fable.Transforms.Rust.AST.Types.token.TokenKind.DocComment)obj;
                    Fable.Transforms.Rust.AST.Types.token.CommentKind commentKind = _obj17.item1;
                    // Same short-circuit order as the comparer-aware overload: kind, then style,
                    // then text.
                    if (commentKind.Equals(_obj18.item1)) {
                      Fable.Transforms.Rust.AST.Types.AttrStyle attrStyle = _obj17.item2;
                      if (attrStyle.Equals(_obj18.item2)) {
                        return String.Equals(_obj17.item3, _obj18.item3);
                      }
                      return false;
                    }
                    return false;
                  }
                  // Tags listed nowhere above count as equal once the tags match.
                  default:
                    return true;
                }
              }
              return false;
            }
            return false;
          }
          return obj == null;
        }
        
        /// <summary>
        /// Sealed, so no case subclass can redefine object equality. Every case compares through
        /// the tag switch above. A null or a non-TokenKind argument returns false.
        /// </summary>
        public sealed override bool Equals(object obj)
        {
          TokenKind tokenKind = obj as TokenKind;
          if (tokenKind != null) {
            return this.Equals(tokenKind);
          }
          return false;
        }
      }
    }
  }
}
