/*
 * Adapts refCells into a curried F# function value that takes its arguments in two stages.
 * RefCellsClosure receives the compiler, context, optional source range, type and call info, and
 * returns a RefCellsArgsClosure holding them. That closure later receives the optional
 * this-argument and the argument list, and passes all seven values to refCells. Callers can reuse
 * the shared Instance, since the first stage keeps no state of its own.
 */
using System;
using System.Diagnostics;
using Fable.AST;
using Fable.AST.Fable;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Core.OptimizedClosures;
using Type = Fable.AST.Fable.Type;

namespace Fable.Transforms.PY
{
    public static partial class Replacements
    {
        [Serializable]
        internal sealed class RefCellsClosure<TCompiler> : FSharpFunc<TCompiler, Transforms.FSharp2Fable.Context, FSharpOption<SourceLocation>, Type, ReplaceCallInfo, Microsoft.FSharp.Core.FSharpFunc<FSharpOption<Expr>, Microsoft.FSharp.Core.FSharpFunc<FSharpList<Expr>, FSharpOption<Expr>>>> where TCompiler : Transforms.FSharp2Fable.IFableCompiler
        {
            [DebuggerNonUserCode]
            public override Microsoft.FSharp.Core.FSharpFunc<FSharpOption<Expr>, Microsoft.FSharp.Core.FSharpFunc<FSharpList<Expr>, FSharpOption<Expr>>> Invoke(TCompiler com, Transforms.FSharp2Fable.Context ctx, FSharpOption<SourceLocation> r, Type t, ReplaceCallInfo i)
            {
                // Each call builds a new closure holding these five values, so the context
                // captured for one call is never seen by another.
                return new RefCellsArgsClosure<TCompiler>(this, com, ctx, r, t, i);
            }
            /// <summary>
            /// There is one stateless instance for each TCompiler type argument, shared by all
            /// callers.
            /// </summary>
            internal static readonly RefCellsClosure<TCompiler> Instance = new RefCellsClosure<TCompiler>();
        }

        [Serializable]
        internal sealed class RefCellsArgsClosure<TCompiler> : FSharpFunc<FSharpOption<Expr>, FSharpList<Expr>, FSharpOption<Expr>> where TCompiler : Transforms.FSharp2Fable.IFableCompiler
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public RefCellsClosure<TCompiler> parent;
            public TCompiler com;
            public Transforms.FSharp2Fable.Context ctx;
            public FSharpOption<SourceLocation> r;
            public Type t;
            public ReplaceCallInfo i;
            [DebuggerNonUserCode]
            internal RefCellsArgsClosure(RefCellsClosure<TCompiler> parent, TCompiler com, Transforms.FSharp2Fable.Context ctx, FSharpOption<SourceLocation> r, Type t, ReplaceCallInfo i)
            {
                this.parent = parent;
                this.com = com;
                this.ctx = ctx;
                this.r = r;
                this.t = t;
                this.i = i;
            }
            /// <summary>
            /// In the second stage, this copies the captured fields into locals and hands them,
            /// with thisArg and args, to refCells; its result is returned unchanged.
            /// </summary>
            public override FSharpOption<Expr> Invoke(FSharpOption<Expr> thisArg, FSharpList<Expr> args)
            {
                var com = this.com;
                var ctx = this.ctx;
                var r = this.r;
                var t = this.t;
                var i = this.i;
                return refCells(com, ctx, r, t, i, thisArg, args);
            }
        }
    }
}
