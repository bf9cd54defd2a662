/*
 * Models a decision target as a two-case F# union: TargetRef holds a Fable identifier, while
 * TargetImpl holds a list of F# members or values together with an F# expression. Values are made
 * through NewTargetRef and NewTargetImpl, since the case constructors are internal, and are told
 * apart by IsTargetRef, IsTargetImpl or Tag (0 or 1). Equality compares tags first and then the
 * fields of the matching case, the list before the expression for TargetImpl, and hashing folds
 * the same fields in from a tag seed. Debug proxies show the hidden fields as Item, Item1 and
 * Item2.
 */
using System;
using System.Collections.Generic;
using Fable.AST;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Compiler.SourceCodeServices;

namespace Fable.FSharp2Fable
{
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
    [System.Diagnostics.DebuggerDisplayAttribute("{__DebugDisplay(),nq}")]
    [Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.SumType)]
    public abstract class DecisionTarget : System.IEquatable<DecisionTarget>, System.Collections.IStructuralEquatable
    {
        /// <summary>
        /// Internal, so only the nested cases in this assembly can derive from it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        internal DecisionTarget()
        {
        }
        /// <summary>
        /// Union case 0; the identifier is stored as passed.
        /// </summary>
        [Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 0)]
        public static DecisionTarget NewTargetRef(Fable.AST.Fable.Ident item)
            => new TargetRef(item);
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool IsTargetRef => this is TargetRef;
        /// <summary>
        /// Union case 1; the list and the expression are stored in that order as item1 and item2.
        /// </summary>
        [Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 1)]
        public static DecisionTarget NewTargetImpl(FSharpList<FSharpMemberOrFunctionOrValue> item1, FSharpExpr item2)
            => new TargetImpl(item1, item2);
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool IsTargetImpl => this is TargetImpl;
        /// <summary>
        /// Any instance that is not TargetImpl reports 0; both Equals overloads derive tags with
        /// this same test.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public int Tag => (this is TargetImpl) ? (1) : (0);
        /// <summary>
        /// Debugger text comes from F# %A structured printing of the case and its fields.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        internal System.Object __DebugDisplay()
        => ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<DecisionTarget, string>>(new PrintfFormat<FSharpFunc<DecisionTarget, string>, Unit, string, string, string>("%+0.8A"))
            .Invoke(this);
        public int GetHashCode(System.Collections.IEqualityComparer comp)
        {
            if (this == null)
                return 0;
            if (this is TargetRef)
            {
                var target = (TargetRef)(this);
                var hash = 0;
                // The hash seeds with the case tag, then folds in each field as seed + (hash << 6)
                // + (hash >> 2) + fieldHash, with int overflow wrapping. For TargetRef, tag 0 gives
                // 0 + 0 = 0, so the result is -1640531527 plus the identifier's hash.
                hash = (-1640531527 + (((hash << 6) + (hash >> 2)) + Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, target.item)));
                return hash;
            }
            else
            {
                // Seed 1 gives (1 << 6) + (1 >> 2) = 64, so the first step is -1640531527 + 64 +
                // hash(item2); that result is then shifted and folded with item1's hash. The
                // expression is mixed before the list, so swapping the two steps changes every
                // TargetImpl hash.
                var target = (TargetImpl)(this);
                var hash = 1;
                hash = (-1640531527 + (((hash << 6) + (hash >> 2)) + Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, target.item2)));
                // The list hashes itself structurally with the same comparer.
                hash = (-1640531527 + (((hash << 6) + (hash >> 2)) + (target.item1.GetHashCode(comp))));
                return hash;
            }
        }
        /// <summary>
        /// Routes through the F# generic equality comparer so both hash overloads agree.
        /// </summary>
        public sealed override int GetHashCode()
            => GetHashCode(Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
        public bool Equals(System.Object obj, System.Collections.IEqualityComparer comp)
        {
            if (this == null)
                return obj == null;
            else
            {
                // A null or non-DecisionTarget argument is unequal.
                var objTyped = obj as DecisionTarget;
                if (objTyped == null)
                    return false;
                else
                {
                    // With matching tags, TargetRef compares identifiers through the comparer, and
                    // TargetImpl compares the lists first and the expressions only if the lists
                    // match; differing tags give false without any cast.
                    var thisTag = (this is TargetImpl) ? (1) : (0);
                    var otherTag = (objTyped is TargetImpl) ? (1) : (0);
                    return (thisTag == otherTag) ?
                        (this is TargetRef ?
                            (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, ((TargetRef)(this)).item, ((TargetRef)objTyped).item))
                            : ((((TargetImpl)(this)).item1.Equals(((TargetImpl)objTyped).item1, comp))
                                ?
                                (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, ((TargetImpl)(this)).item2, ((TargetImpl)objTyped).item2))
                                : (false)))
                        : (false);
                }
            }
        }
        /// <summary>
        /// Typed overload with the same order of checks, but fields compare through F# generic ER
        /// equality instead of a caller-supplied comparer.
        /// </summary>
        public bool Equals(DecisionTarget obj)
        {
            if (this == null)
                return obj == null;
            else
            {
                if (obj == null)
                    return false;
                else
                {
                    var thisTag = (this is TargetImpl) ? (1) : (0);
                    var otherTag = (obj is TargetImpl) ? (1) : (0);
                    return (thisTag == otherTag) ?
                        (this is TargetRef ?
                            (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(((TargetRef)(this)).item, ((TargetRef)(obj)).item))
                            : (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(((TargetImpl)(this)).item1, ((TargetImpl)(obj)).item1))
                                ?
                                (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(((TargetImpl)(this)).item2, ((TargetImpl)(obj)).item2))
                                : (false))
                        : (false);
                }
            }
        }
        /// <summary>
        /// Null or any other type is unequal; otherwise this defers to the typed Equals.
        /// </summary>
        public sealed override bool Equals(System.Object obj)
        {
            DecisionTarget objTyped = obj as DecisionTarget;
            return (objTyped != null) && Equals(objTyped);
        }
        [System.Runtime.CompilerServices.SpecialName]
        [System.Diagnostics.DebuggerDisplayAttribute("{__DebugDisplay(),nq}")]
        [System.Diagnostics.DebuggerTypeProxyAttribute(typeof(TargetRefDebugTypeProxy))]
        public class TargetRef : DecisionTarget
        {
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal readonly Fable.AST.Fable.Ident item;
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal TargetRef(Fable.AST.Fable.Ident item)
            {
                this.item = item;
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            [Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.Field, 0, 0)]
            public Fable.AST.Fable.Ident Item => item;
        }
        [System.Runtime.CompilerServices.SpecialName]
        [System.Diagnostics.DebuggerDisplayAttribute("{__DebugDisplay(),nq}")]
        [System.Diagnostics.DebuggerTypeProxyAttribute(typeof(TargetImplDebugTypeProxy))]
        public class TargetImpl : DecisionTarget
        {
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal readonly FSharpList<FSharpMemberOrFunctionOrValue> item1;
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal readonly FSharpExpr item2;
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal TargetImpl(FSharpList<FSharpMemberOrFunctionOrValue> item1, FSharpExpr item2)
            {
                this.item1 = item1;
                this.item2 = item2;
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            [Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.Field, 1, 0)]
            public FSharpList<FSharpMemberOrFunctionOrValue> Item1 => item1;
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            [Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.Field, 1, 1)]
            public FSharpExpr Item2 => item2;
        }
        [System.Runtime.CompilerServices.SpecialName]
        internal class TargetRefDebugTypeProxy
        {
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal TargetRef _obj;
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            public TargetRefDebugTypeProxy(TargetRef obj)
            {
                _obj = obj;
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            [Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.Field, 0, 0)]
            public Fable.AST.Fable.Ident Item => _obj.item;
        }
        [System.Runtime.CompilerServices.SpecialName]
        internal class TargetImplDebugTypeProxy
        {
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal TargetImpl _obj;
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            public TargetImplDebugTypeProxy(TargetImpl obj)
            {
                _obj = obj;
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            [Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.Field, 1, 0)]
            public FSharpList<FSharpMemberOrFunctionOrValue> Item1 => _obj.item1;
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            [Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.Field, 1, 1)]
            public FSharpExpr Item2 => _obj.item2;
        }
    }
}
