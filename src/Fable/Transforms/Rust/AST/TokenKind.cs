/*
 * Defines the data-carrying cases of TokenKind and the equality that compares them. Each case is a
 * nested subclass whose internal constructor passes a fixed tag to the base constructor and stores
 * its payload in readonly fields, which getter-only properties expose. Both typed Equals overloads
 * first require equal tags, then cast both sides to that case's class and compare its payload
 * fields in a fixed order. The object-taking overloads only filter out null and other types before
 * delegating. One proxy class per case wraps a token for the debugger.
 */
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
            // By the time this runs, the base constructor has received tag 11. Case 11 in each
            // typed Equals overload casts to BinOp and compares this field, so it is the only data
            // that decides equality for this case.
            this.item = item;
          }
          
          /// <summary>
          /// Marks the property as field 0 of union case 11 for F# metadata readers. The case
          /// number must stay the same as the tag passed to the base constructor.
          /// </summary>
          [DebuggerNonUserCode]
          [CompilationMapping(SourceConstructFlags.Field, 11, 0)]
          public Fable.Transforms.Rust.AST.Types.token.BinOpToken Item {
            [DebuggerNonUserCode]
            get {
              // Returns the stored field with no check or conversion, so a reader sees exactly
              // what the constructor received.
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
          /// <summary>
          /// Hidden from debugger variable windows, as BinOp's field is. Item reads the same value.
          /// </summary>
          [DebuggerBrowsable(DebuggerBrowsableState.Never)]
          internal readonly Fable.Transforms.Rust.AST.Types.token.BinOpToken item;
          /// <summary>
          /// Carries the same trimming hint as BinOp's constructor. The attribute is attached to
          /// this constructor, so it has to appear on each case's constructor separately.
          /// </summary>
          [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(TokenKind))]
          [DebuggerNonUserCode]
          internal BinOpEq(Fable.Transforms.Rust.AST.Types.token.BinOpToken item) : base(12) {
            // The base constructor receives tag 12. Case 12 in both Equals overloads compares this
            // field, using BinOpToken's own Equals.
            this.item = item;
          }
          
          /// <summary>
          /// Field 0 of case 12, so F# reflection sees BinOpEq as a case with one BinOpToken field.
          /// </summary>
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
          /// <summary>
          /// OpenDelim and CloseDelim use the same DelimToken payload type. Only tags 29 and 30
          /// tell an opening delimiter from a closing one of the same kind.
          /// </summary>
          [DebuggerBrowsable(DebuggerBrowsableState.Never)]
          internal readonly Fable.Transforms.Rust.AST.Types.token.DelimToken item;
          [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(TokenKind))]
          [DebuggerNonUserCode]
          internal OpenDelim(Fable.Transforms.Rust.AST.Types.token.DelimToken item) : base(29) {
            // Tag 29. Once both tags are 29, equality rests entirely on DelimToken's Equals.
            this.item = item;
          }
          
          /// <summary>
          /// Field 0 of case 29 in the F# mapping metadata.
          /// </summary>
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
            // Tag 30. A CloseDelim never equals an OpenDelim holding the same DelimToken, because
            // the tag test fails before any payload is read.
            this.item = item;
          }
          
          /// <summary>
          /// Field 0 of case 30. The index pairs with the tag given to the base constructor.
          /// </summary>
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
          /// <summary>
          /// The Lit payload. Equality for this case adds nothing beyond calling Lit's own Equals.
          /// </summary>
          [DebuggerBrowsable(DebuggerBrowsableState.Never)]
          internal readonly Fable.Transforms.Rust.AST.Types.token.Lit item;
          [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(TokenKind))]
          [DebuggerNonUserCode]
          internal Literal(Fable.Transforms.Rust.AST.Types.token.Lit item) : base(31) {
            // Tag 31 is passed to the base. Equals reaches this field only after both tags are 31.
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
          /// <summary>
          /// The identifier text. Nothing here rejects null, and equality compares it ordinally
          /// with String.Equals.
          /// </summary>
          [DebuggerBrowsable(DebuggerBrowsableState.Never)]
          internal readonly string item1;
          /// <summary>
          /// The raw flag takes part in equality only after the names match.
          /// </summary>
          [DebuggerBrowsable(DebuggerBrowsableState.Never)]
          internal readonly bool _is_raw;
          [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(TokenKind))]
          [DebuggerNonUserCode]
          internal Ident(string item1, bool _is_raw) : base(32) {
            // Stored in constructor order: text first, then flag. This matches Field indexes 0 and
            // 1 on Item1 and is_raw.
            this.item1 = item1;
            this._is_raw = _is_raw;
          }
          
          /// <summary>
          /// Field 0 of case 32, the identifier text.
          /// </summary>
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
            // Exposes the raw flag. Field index 1 in the attribute above is what gives this
            // property its place after Item1 in F# metadata.
            [DebuggerNonUserCode]
            get {
              return this._is_raw;
            }
          }
        }
        
        /// <summary>
        /// Case 33 carries a single string. Its equality is an ordinal string match, and no
        /// comparer is involved in either overload.
        /// </summary>
        [Serializable]
        [DebuggerTypeProxy(typeof(LifetimeDebugView))]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        public class Lifetime : TokenKind {
          [DebuggerBrowsable(DebuggerBrowsableState.Never)]
          internal readonly string item;
          [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(TokenKind))]
          [DebuggerNonUserCode]
          internal Lifetime(string item) : base(33) {
            // Tag 33. A null name is kept as is and equals only another null name.
            this.item = item;
          }
          
          /// <summary>
          /// Field 0 of case 33.
          /// </summary>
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
          /// <summary>
          /// The Nonterminal payload. The comparer-aware Equals passes comp into Nonterminal's
          /// Equals, and the plain Equals calls its default Equals.
          /// </summary>
          [DebuggerBrowsable(DebuggerBrowsableState.Never)]
          internal readonly Fable.Transforms.Rust.AST.Types.token.Nonterminal item;
          [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(TokenKind))]
          [DebuggerNonUserCode]
          internal Interpolated(Fable.Transforms.Rust.AST.Types.token.Nonterminal item) : base(34) {
            // Tag 34 is passed to the base. Equality for Interpolated tokens depends wholly on how
            // Nonterminal compares.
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
          /// <summary>
          /// Kind of the comment, compared first in both Equals overloads.
          /// </summary>
          [DebuggerBrowsable(DebuggerBrowsableState.Never)]
          internal readonly Fable.Transforms.Rust.AST.Types.token.CommentKind item1;
          /// <summary>
          /// Attribute style, compared second, only when the kinds match.
          /// </summary>
          [DebuggerBrowsable(DebuggerBrowsableState.Never)]
          internal readonly Fable.Transforms.Rust.AST.Types.AttrStyle item2;
          /// <summary>
          /// Comment text, compared last and ordinally.
          /// </summary>
          [DebuggerBrowsable(DebuggerBrowsableState.Never)]
          internal readonly string item3;
          [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(TokenKind))]
          [DebuggerNonUserCode]
          internal DocComment(Fable.Transforms.Rust.AST.Types.token.CommentKind item1, Fable.Transforms.Rust.AST.Types.AttrStyle item2, string item3) : base(35) {
            // Stored in parameter order, matching Field indexes 0, 1 and 2 on Item1, Item2 and
            // Item3.
            this.item1 = item1;
            this.item2 = item2;
            this.item3 = item3;
          }
          
          /// <summary>
          /// Field 0 of case 35. The three properties below follow the same case number with rising
          /// indexes.
          /// </summary>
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
          /// <summary>
          /// Holds the wrapped token. It is hidden so the debugger does not list it as a member of
          /// the proxy.
          /// </summary>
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
        
        /// <summary>
        /// Proxy for BinOpEq. The DebuggerTypeProxy attribute on BinOpEq names this type, and the
        /// debugger builds it through the one-argument constructor below.
        /// </summary>
        [DebuggerNonUserCode]
        internal class BinOpEqDebugView {
          [DebuggerBrowsable(DebuggerBrowsableState.Never)]
          internal Fable.Transforms.Rust.AST.Types.token.TokenKind.BinOpEq _obj;
          [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(TokenKind))]
          [DebuggerNonUserCode]
          public BinOpEqDebugView(Fable.Transforms.Rust.AST.Types.token.TokenKind.BinOpEq obj) {
            // Keeps the token the debugger passed in. It is the proxy's only state.
            this._obj = obj;
          }
        }
        
        /// <summary>
        /// Proxy named by OpenDelim's DebuggerTypeProxy attribute. It takes the token through its
        /// constructor.
        /// </summary>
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
        
        /// <summary>
        /// Proxy named by CloseDelim's DebuggerTypeProxy attribute.
        /// </summary>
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
        
        /// <summary>
        /// Proxy named by Literal's DebuggerTypeProxy attribute.
        /// </summary>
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
        
        /// <summary>
        /// Proxy for Ident. Its field type ties it to that case only.
        /// </summary>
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
        
        /// <summary>
        /// Proxy named by Lifetime's DebuggerTypeProxy attribute.
        /// </summary>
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
        
        /// <summary>
        /// Proxy named by Interpolated's DebuggerTypeProxy attribute.
        /// </summary>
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
        
        /// <summary>
        /// Proxy named by DocComment's DebuggerTypeProxy attribute.
        /// </summary>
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
          // Receiver guard. When it is false, control drops to the last line, where only a null
          // obj gives true.
          if (this != null) {
            // A non-null receiver against a null argument ends at the false below.
            if (obj != null) {
              // Tags are compared before anything else. Every cast below relies on equal tags
              // meaning both objects are the same subclass; reorder these steps and a mismatched
              // pair would throw InvalidCastException.
              if (this._tag == obj._tag) {
                // Reached only with equal tags, so this one switch value names the case of both
                // operands.
                switch (this.Tag) {
                  // BinOpToken's comparer-aware Equals decides, with comp passed on unchanged.
                  case 11: {
                    var x = (BinOp)this;
                    var y = (BinOp)obj;
                    return x.item.Equals(y.item, comp);
                  }
                  // Same payload type as case 11, but reached only when both tokens are BinOpEq.
                  case 12: {
                    var x = (BinOpEq)this;
                    var y = (BinOpEq)obj;
                    return x.item.Equals(y.item, comp);
                  }
                  // Opening delimiters are compared by their DelimToken under comp.
                  case 29: {
                    var x = (OpenDelim)this;
                    var y = (OpenDelim)obj;
                    return x.item.Equals(y.item, comp);
                  }
                  // Closing delimiters, compared the same way as case 29.
                  case 30: {
                    var x = (CloseDelim)this;
                    var y = (CloseDelim)obj;
                    return x.item.Equals(y.item, comp);
                  }
                  // Literal tokens compare through Lit's comparer-aware Equals.
                  case 31: {
                    var x = (Literal)this;
                    var y = (Literal)obj;
                    return x.item.Equals(y.item, comp);
                  }
                  case 32: {
                    var x = (Ident)this;
                    var y = (Ident)obj;
                    // Static String.Equals is ordinal and case-sensitive, and two null names count
                    // as equal. Equal names also need the same is_raw flag, so a raw and a plain
                    // identifier with identical text differ.
                    if (String.Equals(x.item1, y.item1)) {
                      // Example: Ident("x", true) against Ident("x", false) passes the name test
                      // and returns false here.
                      return x._is_raw == y._is_raw;
                    }
                    // The names differ, so the raw flag is never read.
                    return false;
                  }
                  case 33: {
                    var x = (Lifetime)this;
                    var y = (Lifetime)obj;
                    // Ordinal comparison, null-tolerant. Lifetime names differing only in case are
                    // unequal.
                    return String.Equals(x.item, y.item);
                  }
                  // The whole comparison goes to Nonterminal with the caller's comparer.
                  case 34: {
                    var x = (Interpolated)this;
                    var y = (Interpolated)obj;
                    return x.item.Equals(y.item, comp);
                  }
                  case 35: {
                    var x = (DocComment)this;
                    var y = (DocComment)obj;
                    // Kind is checked first, then style, then text. Any mismatch returns false
                    // without looking at later fields.
                    if (x.item1.Equals(y.item1, comp)) {
                      if (x.item2.Equals(y.item2, comp)) {
                        // Kind and style have matched, so the text alone decides.
                        return String.Equals(x.item3, y.item3);
                      }
                      // The styles differ even though the kinds matched.
                      return false;
                    }
                    // The kinds differ, so style and text are not examined.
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
            // A non-null receiver never equals null.
            return false;
          }
          // Returns true only when the receiver and obj are both null.
          return obj == null;
        }
        
        /// <summary>
        /// A null argument, or one that is not a TokenKind, yields false. Otherwise the call goes
        /// to the comparer-aware overload.
        /// </summary>
        public bool Equals(object obj, IEqualityComparer comp)
        {
          // as yields null for a null argument and for an object of another type alike, so one
          // null test covers both.
          TokenKind tokenKind = obj as TokenKind;
          if (tokenKind != null) {
            // Delegates with the same comparer, so the tag-first rules apply unchanged.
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
          // Same receiver guard as the comparer-aware overload, with the same null outcomes.
          if (this != null) {
            if (obj != null) {
              if (this._tag == obj._tag) {
                // Equal tags have been established, so each case below may cast both sides.
                switch (this.Tag) {
                  // Payload equality for BinOp is BinOpToken's default Equals; the operator alone
                  // decides.
                  case 11: {
                    var x = (BinOp)this;
                    var y = (BinOp)obj;
                    return x.item.Equals(y.item);
                  }
                  // Example: two BinOpEq tokens holding Minus return true here, while Minus
                  // against Percent returns false.
                  case 12: {
                    var x = (BinOpEq)this;
                    var y = (BinOpEq)obj;
                    return x.item.Equals(y.item);
                  }
                  // DelimToken's default Equals decides for opening delimiters.
                  case 29: {
                    var x = (OpenDelim)this;
                    var y = (OpenDelim)obj;
                    return x.item.Equals(y.item);
                  }
                  // DelimToken's default Equals decides for closing delimiters.
                  case 30: {
                    var x = (CloseDelim)this;
                    var y = (CloseDelim)obj;
                    return x.item.Equals(y.item);
                  }
                  case 31: {
                    var x = (Literal)this;
                    var y = (Literal)obj;
                    // Lit decides literal equality; this method adds nothing beyond the tag check.
                    return x.item.Equals(y.item);
                  }
                  case 32: {
                    var x = (Ident)this;
                    var y = (Ident)obj;
                    // Identical to the comparer-aware branch: an ordinal name match, then the raw
                    // flag must agree.
                    if (String.Equals(x.item1, y.item1)) {
                      return x._is_raw == y._is_raw;
                    }
                    return false;
                  }
                  case 33: {
                    var x = (Lifetime)this;
                    var y = (Lifetime)obj;
                    // Ordinal, null-tolerant string match, as in the comparer-aware branch.
                    return String.Equals(x.item, y.item);
                  }
                  case 34: {
                    var x = (Interpolated)this;
                    var y = (Interpolated)obj;
                    // Nonterminal's default Equals decides, with no comparer supplied.
                    return x.item.Equals(y.item);
                  }
                  case 35: {
                    var x = (DocComment)this;
                    var y = (DocComment)obj;
                    // Same short-circuit order as the comparer-aware overload: kind, then style,
                    // then text.
                    if (x.item1.Equals(y.item1)) {
                      if (x.item2.Equals(y.item2)) {
                        // Reached only after kind and style agree. The text is compared ordinally.
                        return String.Equals(x.item3, y.item3);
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
              // The tags differ, so the payloads are never read.
              return false;
            }
            return false;
          }
          // A null receiver equals only a null argument.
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
            // Uses the plain overload, so nested payloads compare with their default Equals rather
            // than a supplied comparer.
            return this.Equals(tokenKind);
          }
          return false;
        }
      }
    }
  }
}
