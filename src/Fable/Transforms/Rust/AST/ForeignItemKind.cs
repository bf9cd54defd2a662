/*
 * Models a tagged union of item kinds as nested subclasses of ForeignItemKind. Each case passes a
 * fixed integer tag to the base constructor (1 for Fn, 2 for TyAlias, 3 for MacCall) and keeps its
 * payload in one readonly field. Case constructors are internal, so cases can only be built inside
 * this assembly. Each case has a paired proxy class that the debugger shows in place of the
 * object, and each proxy reads the case's internal fields directly through Item properties.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.FSharp.Core;

namespace Fable.Transforms.Rust.AST
{
  using Microsoft.FSharp.Collections;


  public static partial class Types
  {
    public abstract partial class ForeignItemKind : IEquatable<ForeignItemKind>, IStructuralEquatable
    {
      /// <summary>
      /// Fn is the case with tag 1. Its payload is one tuple of Defaultness, FnSig and Generics,
      /// plus a Block that is absent when the option is None.
      /// </summary>
      [Serializable]
      [SpecialName]
      [DebuggerTypeProxy(typeof(FnDebugTypeProxy))]
      [DebuggerDisplay("{__DebugDisplay(),nq}")]
      public class Fn : ForeignItemKind
        {
          /// <summary>
          /// DynamicDependency keeps the public and non-public fields and properties of
          /// ForeignItemKind from being removed when the assembly is trimmed.
          /// </summary>
          [DebuggerNonUserCode]
          [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields |
              DynamicallyAccessedMemberTypes.NonPublicProperties | DynamicallyAccessedMemberTypes.PublicProperties, typeof(ForeignItemKind))]
          internal Fn(Tuple<Defaultness, FnSig, Generics, FSharpOption<Block>> item) : base(1) { this.item = item; }
          /// <summary>
          /// The raw field is hidden from the debugger, so the payload appears once, through the
          /// Item property.
          /// </summary>
          [DebuggerBrowsable(DebuggerBrowsableState.Never)]
          internal readonly Tuple<Defaultness, FnSig, Generics, FSharpOption<Block>> item;
          /// <summary>
          /// CompilationMapping marks this as field 0 of union case 1, matching base(1). F#
          /// reflection finds case fields through these numbers, so they must change together with
          /// the tag.
          /// </summary>
          [CompilationMapping(SourceConstructFlags.Field, 1, 0)]
          [DebuggerNonUserCode]
          public Tuple<Defaultness, FnSig, Generics, FSharpOption<Block>> Item { [DebuggerNonUserCode] get { return this.item; } }
        }
        /// <summary>
        /// The debugger shows this proxy for an Fn value, so only the Item tuple is listed.
        /// </summary>
        [SpecialName]
        internal sealed class FnDebugTypeProxy
        {
          [DebuggerNonUserCode]
          [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields |
              DynamicallyAccessedMemberTypes.NonPublicProperties | DynamicallyAccessedMemberTypes.PublicProperties, typeof(ForeignItemKind))]
          public FnDebugTypeProxy(Fn obj) { this._obj = obj; }
          [DebuggerBrowsable(DebuggerBrowsableState.Never)]
          internal readonly Fn _obj;
          [CompilationMapping(SourceConstructFlags.Field, 1, 0)]
          [DebuggerNonUserCode]
          public Tuple<Defaultness, FnSig, Generics, FSharpOption<Block>> Item { [DebuggerNonUserCode] get { return this._obj.item; } }
        }
      /// <summary>
      /// TyAlias is the case with tag 2. Its payload holds Defaultness, Generics, a list of
      /// GenericBound and a Ty that may be None.
      /// </summary>
      [Serializable]
      [SpecialName]
      [DebuggerTypeProxy(typeof(TyAliasDebugTypeProxy))]
      [DebuggerDisplay("{__DebugDisplay(),nq}")]
      public class TyAlias : ForeignItemKind
        {
          [DebuggerNonUserCode]
          [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields |
              DynamicallyAccessedMemberTypes.NonPublicProperties | DynamicallyAccessedMemberTypes.PublicProperties, typeof(ForeignItemKind))]
          internal TyAlias(Tuple<Defaultness, Generics, List<GenericBound>, FSharpOption<Ty>> item) : base(2) { this.item = item; }
          [DebuggerBrowsable(DebuggerBrowsableState.Never)]
          internal readonly Tuple<Defaultness, Generics, List<GenericBound>, FSharpOption<Ty>> item;
          /// <summary>
          /// This is field 0 of case 2, and it must agree with base(2) above.
          /// </summary>
          [CompilationMapping(SourceConstructFlags.Field, 2, 0)]
          [DebuggerNonUserCode]
          public Tuple<Defaultness, Generics, List<GenericBound>, FSharpOption<Ty>> Item { [DebuggerNonUserCode] get { return this.item; } }
        }
        /// <summary>
        /// The debugger shows this proxy for a TyAlias value. It reads the same internal field that
        /// Item returns.
        /// </summary>
        [SpecialName]
        internal sealed class TyAliasDebugTypeProxy
        {
          [DebuggerNonUserCode]
          [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields |
              DynamicallyAccessedMemberTypes.NonPublicProperties | DynamicallyAccessedMemberTypes.PublicProperties, typeof(ForeignItemKind))]
          public TyAliasDebugTypeProxy(TyAlias obj) { this._obj = obj; }
          [DebuggerBrowsable(DebuggerBrowsableState.Never)]
          internal readonly TyAlias _obj;
          [CompilationMapping(SourceConstructFlags.Field, 2, 0)]
          [DebuggerNonUserCode]
          public Tuple<Defaultness, Generics, List<GenericBound>, FSharpOption<Ty>> Item { [DebuggerNonUserCode] get { return this._obj.item; } }
        }
      /// <summary>
      /// MacCall is the case with tag 3 and wraps one AST.Types.MacCall value. The full
      /// qualification is needed because, inside this class, the name MacCall would refer to the
      /// nested case class itself.
      /// </summary>
      [Serializable]
      [SpecialName]
      [DebuggerTypeProxy(typeof(MacCallDebugTypeProxy))]
      [DebuggerDisplay("{__DebugDisplay(),nq}")]
      public class MacCall : ForeignItemKind
        {
          [DebuggerNonUserCode]
          [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields |
              DynamicallyAccessedMemberTypes.NonPublicProperties | DynamicallyAccessedMemberTypes.PublicProperties, typeof(ForeignItemKind))]
          internal MacCall(AST.Types.MacCall item) : base(3) { this.item = item; }
          [DebuggerBrowsable(DebuggerBrowsableState.Never)]
          internal readonly AST.Types.MacCall item;
          /// <summary>
          /// This is field 0 of case 3, and it must agree with base(3).
          /// </summary>
          [CompilationMapping(SourceConstructFlags.Field, 3, 0)]
          [DebuggerNonUserCode]
          public AST.Types.MacCall Item { [DebuggerNonUserCode] get { return this.item; } }
        }
        /// <summary>
        /// The debugger shows this proxy for a MacCall value, exposing the wrapped value as Item.
        /// </summary>
        [SpecialName]
        internal sealed class MacCallDebugTypeProxy
        {
          [DebuggerNonUserCode]
          [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields |
              DynamicallyAccessedMemberTypes.NonPublicProperties | DynamicallyAccessedMemberTypes.PublicProperties, typeof(ForeignItemKind))]
          public MacCallDebugTypeProxy(MacCall obj) { this._obj = obj; }
          [DebuggerBrowsable(DebuggerBrowsableState.Never)]
          internal readonly MacCall _obj;
          [CompilationMapping(SourceConstructFlags.Field, 3, 0)]
          [DebuggerNonUserCode]
          public AST.Types.MacCall Item { [DebuggerNonUserCode] get { return this._obj.item; } }
        }
      /// <summary>
      /// This proxy serves the Static case, which is mapped as case 0. That case keeps three
      /// separate fields, item1, item2 and item3, instead of one tuple, so the proxy exposes them
      /// as Item1 to Item3.
      /// </summary>
      [SpecialName]
      internal sealed class StaticDebugTypeProxy
      {
        [DebuggerNonUserCode]
        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields |
            DynamicallyAccessedMemberTypes.NonPublicProperties | DynamicallyAccessedMemberTypes.PublicProperties, typeof(ForeignItemKind))]
        public StaticDebugTypeProxy(Static obj) { this._obj = obj; }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal readonly Static _obj;
        /// <summary>
        /// The sequence numbers 0, 1 and 2 on these properties fix the order of the case's fields:
        /// Ty, then Mutability, then the optional Expr.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Field, 0, 0)]
        [DebuggerNonUserCode]
        public Ty Item1 { [DebuggerNonUserCode] get { return this._obj.item1; } }
        [CompilationMapping(SourceConstructFlags.Field, 0, 1)]
        [DebuggerNonUserCode]
        public Mutability Item2 { [DebuggerNonUserCode] get { return this._obj.item2; } }
        /// <summary>
        /// Item3 is an FSharpOption, so it may be None.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Field, 0, 2)]
        [DebuggerNonUserCode]
        public FSharpOption<AST.Types.Expr> Item3 { [DebuggerNonUserCode] get { return this._obj.item3; } }
      }
    }
  }
}
