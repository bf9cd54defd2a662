using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using Fable;
using Fable.AST;
using Fable.AST.Fable;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Fable.Transforms.PY
{
    public static partial class Replacements
    {
        internal sealed partial class cxq : Microsoft.FSharp.Core.OptimizedClosures.FSharpFunc<Fable.Transforms.FSharp2Fable.IFableCompiler, Fable.Transforms.FSharp2Fable.Context, Microsoft.FSharp.Core.FSharpOption<Fable.AST.SourceLocation>, Fable.AST.Fable.Type, Fable.AST.Fable.ReplaceCallInfo, Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpOption<Fable.AST.Fable.Expr>, Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Collections.FSharpList<Fable.AST.Fable.Expr>, Microsoft.FSharp.Core.FSharpOption<Fable.AST.Fable.Expr>>>>
        {
            /// <summary>
            /// Overriding the five-argument Invoke lets FSharp.Core apply this stage to all five
            /// arguments at once. Otherwise it would build one intermediate closure per argument.
            /// </summary>
            [DebuggerNonUserCode]
            public override Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpOption<Fable.AST.Fable.Expr>, Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Collections.FSharpList<Fable.AST.Fable.Expr>, Microsoft.FSharp.Core.FSharpOption<Fable.AST.Fable.Expr>>> Invoke(Fable.Transforms.FSharp2Fable.IFableCompiler com, Fable.Transforms.FSharp2Fable.Context ctx, Microsoft.FSharp.Core.FSharpOption<Fable.AST.SourceLocation> r, Fable.AST.Fable.Type t, Fable.AST.Fable.ReplaceCallInfo i)
            {
                // Each call builds a fresh inner closure holding these five values. The shared
                // outer instance therefore stays stateless, and one rewrite's compiler, context
                // and call info never carry over into another.
                return new cxr(this, com, ctx, r, t, i);
            }

            /// <summary>
            /// This is the shared instance used when the rule is bound. It holds no per-call state,
            /// so one copy serves every call.
            /// </summary>
            internal static readonly cxq hlz = new cxq();
        }

        /// <summary>
        /// This is the inner stage of the rule. It keeps what the outer stage received and waits
        /// for the receiver and the argument list. It is serializable, so serializing an instance
        /// also serializes the captured compiler, context, location, type and call info.
        /// </summary>
        [Serializable]
        internal sealed class cxr : Microsoft.FSharp.Core.OptimizedClosures.FSharpFunc<Microsoft.FSharp.Core.FSharpOption<Fable.AST.Fable.Expr>, Microsoft.FSharp.Collections.FSharpList<Fable.AST.Fable.Expr>, Microsoft.FSharp.Core.FSharpOption<Fable.AST.Fable.Expr>>
        {
            /// <summary>
            /// This field is hidden from debugger views. The call below reads only the five
            /// captured values, never this link back to the outer stage.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public cxq parent;
            /// <summary>
            /// The constructor sets these five fields once. They carry the outer stage's arguments,
            /// in the same order, to the replacement call.
            /// </summary>
            public Fable.Transforms.FSharp2Fable.IFableCompiler com;
            public Fable.Transforms.FSharp2Fable.Context ctx;
            public Microsoft.FSharp.Core.FSharpOption<Fable.AST.SourceLocation> r;
            public Fable.AST.Fable.Type t;
            public Fable.AST.Fable.ReplaceCallInfo i;

            /// <summary>
            /// The constructor only stores its arguments. It does no checks, so a null compiler or
            /// context is held and passed on as given.
            /// </summary>
            [DebuggerNonUserCode]
            internal cxr(cxq parent, Fable.Transforms.FSharp2Fable.IFableCompiler com, Fable.Transforms.FSharp2Fable.Context ctx, Microsoft.FSharp.Core.FSharpOption<Fable.AST.SourceLocation> r, Fable.AST.Fable.Type t, Fable.AST.Fable.ReplaceCallInfo i)
            {
                this.parent = parent;
                this.com = com;
                this.ctx = ctx;
                this.r = r;
                this.t = t;
                this.i = i;
            }

            /// <summary>
            /// This is the two-argument entry point. thisArg and args come straight from the call
            /// being rewritten and are forwarded without inspection, so an empty args list reaches
            /// the rule as it is.
            /// </summary>
            public override Microsoft.FSharp.Core.FSharpOption<Fable.AST.Fable.Expr> Invoke(Microsoft.FSharp.Core.FSharpOption<Fable.AST.Fable.Expr> thisArg, Microsoft.FSharp.Collections.FSharpList<Fable.AST.Fable.Expr> args)
            {
                // The locals hold whatever the fields contain at the moment of the call. The
                // fields are public and writable, so a write to one of them after construction
                // changes what the next call passes on.
                Fable.Transforms.FSharp2Fable.IFableCompiler com = this.com;
                Fable.Transforms.FSharp2Fable.Context ctx = this.ctx;
                Microsoft.FSharp.Core.FSharpOption<Fable.AST.SourceLocation> r = this.r;
                Fable.AST.Fable.Type t = this.t;
                Fable.AST.Fable.ReplaceCallInfo i = this.i;
                // Both stages together give the rule its curried shape. With thisArg None and args
                // [a; b], the call becomes enumerables(com, ctx, r, t, i, None, [a; b]). The
                // option that comes back is passed on unchanged, so this stage neither adds nor
                // swaps a result.
                return Replacements.enumerables(com, ctx, r, t, i, thisArg, args);
            }
        }

        /// <summary>
        /// This pair has the same two-stage shape as cxq and cxr, and its inner stage also ends in
        /// enumerables.
        /// </summary>
        [Serializable]
        internal sealed class cxs : Microsoft.FSharp.Core.OptimizedClosures.FSharpFunc<Fable.Transforms.FSharp2Fable.IFableCompiler, Fable.Transforms.FSharp2Fable.Context, Microsoft.FSharp.Core.FSharpOption<Fable.AST.SourceLocation>, Fable.AST.Fable.Type, Fable.AST.Fable.ReplaceCallInfo, Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpOption<Fable.AST.Fable.Expr>, Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Collections.FSharpList<Fable.AST.Fable.Expr>, Microsoft.FSharp.Core.FSharpOption<Fable.AST.Fable.Expr>>>>
        {
            /// <summary>
            /// The constructor is empty because the class keeps no fields of its own, which is why
            /// one static instance is enough.
            /// </summary>
            [DebuggerNonUserCode]
            internal cxs()
            {
            }

            [DebuggerNonUserCode]
            public override Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpOption<Fable.AST.Fable.Expr>, Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Collections.FSharpList<Fable.AST.Fable.Expr>, Microsoft.FSharp.Core.FSharpOption<Fable.AST.Fable.Expr>>> Invoke(Fable.Transforms.FSharp2Fable.IFableCompiler com, Fable.Transforms.FSharp2Fable.Context ctx, Microsoft.FSharp.Core.FSharpOption<Fable.AST.SourceLocation> r, Fable.AST.Fable.Type t, Fable.AST.Fable.ReplaceCallInfo i)
            {
                return new cxt(this, com, ctx, r, t, i);
            }

            /// <summary>
            /// This is the shared outer instance for this pair, used the same way as hlz.
            /// </summary>
            internal static readonly cxs hmb = new cxs();
        }

        /// <summary>
        /// This is the inner stage for cxs. Apart from its parent type it matches cxr field for
        /// field.
        /// </summary>
        [Serializable]
        internal sealed class cxt : Microsoft.FSharp.Core.OptimizedClosures.FSharpFunc<Microsoft.FSharp.Core.FSharpOption<Fable.AST.Fable.Expr>, Microsoft.FSharp.Collections.FSharpList<Fable.AST.Fable.Expr>, Microsoft.FSharp.Core.FSharpOption<Fable.AST.Fable.Expr>>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public cxs parent;
            public Fable.Transforms.FSharp2Fable.IFableCompiler com;
            public Fable.Transforms.FSharp2Fable.Context ctx;
            public Microsoft.FSharp.Core.FSharpOption<Fable.AST.SourceLocation> r;
            public Fable.AST.Fable.Type t;
            public Fable.AST.Fable.ReplaceCallInfo i;

            [DebuggerNonUserCode]
            internal cxt(cxs parent, Fable.Transforms.FSharp2Fable.IFableCompiler com, Fable.Transforms.FSharp2Fable.Context ctx, Microsoft.FSharp.Core.FSharpOption<Fable.AST.SourceLocation> r, Fable.AST.Fable.Type t, Fable.AST.Fable.ReplaceCallInfo i)
            {
                this.parent = parent;
                this.com = com;
                this.ctx = ctx;
                this.r = r;
                this.t = t;
                this.i = i;
            }

            public override Microsoft.FSharp.Core.FSharpOption<Fable.AST.Fable.Expr> Invoke(Microsoft.FSharp.Core.FSharpOption<Fable.AST.Fable.Expr> thisArg, Microsoft.FSharp.Collections.FSharpList<Fable.AST.Fable.Expr> args)
            {
                Fable.Transforms.FSharp2Fable.IFableCompiler com = this.com;
                Fable.Transforms.FSharp2Fable.Context ctx = this.ctx;
                Microsoft.FSharp.Core.FSharpOption<Fable.AST.SourceLocation> r = this.r;
                Fable.AST.Fable.Type t = this.t;
                Fable.AST.Fable.ReplaceCallInfo i = this.i;
                // The forwarding is identical to cxr's. A change to the argument order has to be
                // made in every pair, or the bound rules would receive their arguments
                // differently.
                return Replacements.enumerables(com, ctx, r, t, i, thisArg, args);
            }
        }

        /// <summary>
        /// This is a third pair forwarding to enumerables, with the same shape and the same
        /// argument order.
        /// </summary>
        [Serializable]
        internal sealed class cxu : Microsoft.FSharp.Core.OptimizedClosures.FSharpFunc<Fable.Transforms.FSharp2Fable.IFableCompiler, Fable.Transforms.FSharp2Fable.Context, Microsoft.FSharp.Core.FSharpOption<Fable.AST.SourceLocation>, Fable.AST.Fable.Type, Fable.AST.Fable.ReplaceCallInfo, Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpOption<Fable.AST.Fable.Expr>, Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Collections.FSharpList<Fable.AST.Fable.Expr>, Microsoft.FSharp.Core.FSharpOption<Fable.AST.Fable.Expr>>>>
        {
            [DebuggerNonUserCode]
            internal cxu()
            {
            }

            [DebuggerNonUserCode]
            public override Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpOption<Fable.AST.Fable.Expr>, Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Collections.FSharpList<Fable.AST.Fable.Expr>, Microsoft.FSharp.Core.FSharpOption<Fable.AST.Fable.Expr>>> Invoke(Fable.Transforms.FSharp2Fable.IFableCompiler com, Fable.Transforms.FSharp2Fable.Context ctx, Microsoft.FSharp.Core.FSharpOption<Fable.AST.SourceLocation> r, Fable.AST.Fable.Type t, Fable.AST.Fable.ReplaceCallInfo i)
            {
                return new cxv(this, com, ctx, r, t, i);
            }

            internal static readonly cxu hmd = new cxu();
        }

        [Serializable]
        internal sealed class cxv : Microsoft.FSharp.Core.OptimizedClosures.FSharpFunc<Microsoft.FSharp.Core.FSharpOption<Fable.AST.Fable.Expr>, Microsoft.FSharp.Collections.FSharpList<Fable.AST.Fable.Expr>, Microsoft.FSharp.Core.FSharpOption<Fable.AST.Fable.Expr>>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public cxu parent;
            public Fable.Transforms.FSharp2Fable.IFableCompiler com;
            public Fable.Transforms.FSharp2Fable.Context ctx;
            public Microsoft.FSharp.Core.FSharpOption<Fable.AST.SourceLocation> r;
            public Fable.AST.Fable.Type t;
            public Fable.AST.Fable.ReplaceCallInfo i;

            [DebuggerNonUserCode]
            internal cxv(cxu parent, Fable.Transforms.FSharp2Fable.IFableCompiler com, Fable.Transforms.FSharp2Fable.Context ctx, Microsoft.FSharp.Core.FSharpOption<Fable.AST.SourceLocation> r, Fable.AST.Fable.Type t, Fable.AST.Fable.ReplaceCallInfo i)
            {
                this.parent = parent;
                this.com = com;
                this.ctx = ctx;
                this.r = r;
                this.t = t;
                this.i = i;
            }

            public override Microsoft.FSharp.Core.FSharpOption<Fable.AST.Fable.Expr> Invoke(Microsoft.FSharp.Core.FSharpOption<Fable.AST.Fable.Expr> thisArg, Microsoft.FSharp.Collections.FSharpList<Fable.AST.Fable.Expr> args)
            {
                Fable.Transforms.FSharp2Fable.IFableCompiler com = this.com;
                Fable.Transforms.FSharp2Fable.Context ctx = this.ctx;
                Microsoft.FSharp.Core.FSharpOption<Fable.AST.SourceLocation> r = this.r;
                Fable.AST.Fable.Type t = this.t;
                Fable.AST.Fable.ReplaceCallInfo i = this.i;
                // This is the same forwarding as above: com, ctx, r, t, i, then thisArg and args.
                return Replacements.enumerables(com, ctx, r, t, i, thisArg, args);
            }
        }

        /// <summary>
        /// This is a fourth pair forwarding to enumerables, built the same way as the pairs above
        /// it.
        /// </summary>
        [Serializable]
        internal sealed class cxw : Microsoft.FSharp.Core.OptimizedClosures.FSharpFunc<Fable.Transforms.FSharp2Fable.IFableCompiler, Fable.Transforms.FSharp2Fable.Context, Microsoft.FSharp.Core.FSharpOption<Fable.AST.SourceLocation>, Fable.AST.Fable.Type, Fable.AST.Fable.ReplaceCallInfo, Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpOption<Fable.AST.Fable.Expr>, Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Collections.FSharpList<Fable.AST.Fable.Expr>, Microsoft.FSharp.Core.FSharpOption<Fable.AST.Fable.Expr>>>>
        {
            [DebuggerNonUserCode]
            internal cxw()
            {
            }

            [DebuggerNonUserCode]
            public override Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpOption<Fable.AST.Fable.Expr>, Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Collections.FSharpList<Fable.AST.Fable.Expr>, Microsoft.FSharp.Core.FSharpOption<Fable.AST.Fable.Expr>>> Invoke(Fable.Transforms.FSharp2Fable.IFableCompiler com, Fable.Transforms.FSharp2Fable.Context ctx, Microsoft.FSharp.Core.FSharpOption<Fable.AST.SourceLocation> r, Fable.AST.Fable.Type t, Fable.AST.Fable.ReplaceCallInfo i)
            {
                return new cxx(this, com, ctx, r, t, i);
            }

            internal static readonly cxw hmf = new cxw();
        }

        [Serializable]
        internal sealed class cxx : Microsoft.FSharp.Core.OptimizedClosures.FSharpFunc<Microsoft.FSharp.Core.FSharpOption<Fable.AST.Fable.Expr>, Microsoft.FSharp.Collections.FSharpList<Fable.AST.Fable.Expr>, Microsoft.FSharp.Core.FSharpOption<Fable.AST.Fable.Expr>>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public cxw parent;
            public Fable.Transforms.FSharp2Fable.IFableCompiler com;
            public Fable.Transforms.FSharp2Fable.Context ctx;
            public Microsoft.FSharp.Core.FSharpOption<Fable.AST.SourceLocation> r;
            public Fable.AST.Fable.Type t;
            public Fable.AST.Fable.ReplaceCallInfo i;

            [DebuggerNonUserCode]
            internal cxx(cxw parent, Fable.Transforms.FSharp2Fable.IFableCompiler com, Fable.Transforms.FSharp2Fable.Context ctx, Microsoft.FSharp.Core.FSharpOption<Fable.AST.SourceLocation> r, Fable.AST.Fable.Type t, Fable.AST.Fable.ReplaceCallInfo i)
            {
                this.parent = parent;
                this.com = com;
                this.ctx = ctx;
                this.r = r;
                this.t = t;
                this.i = i;
            }

            public override Microsoft.FSharp.Core.FSharpOption<Fable.AST.Fable.Expr> Invoke(Microsoft.FSharp.Core.FSharpOption<Fable.AST.Fable.Expr> thisArg, Microsoft.FSharp.Collections.FSharpList<Fable.AST.Fable.Expr> args)
            {
                Fable.Transforms.FSharp2Fable.IFableCompiler com = this.com;
                Fable.Transforms.FSharp2Fable.Context ctx = this.ctx;
                Microsoft.FSharp.Core.FSharpOption<Fable.AST.SourceLocation> r = this.r;
                Fable.AST.Fable.Type t = this.t;
                Fable.AST.Fable.ReplaceCallInfo i = this.i;
                // The forwarding matches the other enumerables pairs exactly.
                return Replacements.enumerables(com, ctx, r, t, i, thisArg, args);
            }
        }

        /// <summary>
        /// This pair has the same two-stage shape, but from here on the inner stage forwards to
        /// enumerators rather than enumerables.
        /// </summary>
        [Serializable]
        internal sealed class cxy : Microsoft.FSharp.Core.OptimizedClosures.FSharpFunc<Fable.Transforms.FSharp2Fable.IFableCompiler, Fable.Transforms.FSharp2Fable.Context, Microsoft.FSharp.Core.FSharpOption<Fable.AST.SourceLocation>, Fable.AST.Fable.Type, Fable.AST.Fable.ReplaceCallInfo, Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpOption<Fable.AST.Fable.Expr>, Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Collections.FSharpList<Fable.AST.Fable.Expr>, Microsoft.FSharp.Core.FSharpOption<Fable.AST.Fable.Expr>>>>
        {
            [DebuggerNonUserCode]
            internal cxy()
            {
            }

            [DebuggerNonUserCode]
            public override Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpOption<Fable.AST.Fable.Expr>, Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Collections.FSharpList<Fable.AST.Fable.Expr>, Microsoft.FSharp.Core.FSharpOption<Fable.AST.Fable.Expr>>> Invoke(Fable.Transforms.FSharp2Fable.IFableCompiler com, Fable.Transforms.FSharp2Fable.Context ctx, Microsoft.FSharp.Core.FSharpOption<Fable.AST.SourceLocation> r, Fable.AST.Fable.Type t, Fable.AST.Fable.ReplaceCallInfo i)
            {
                return new cxz(this, com, ctx, r, t, i);
            }

            internal static readonly cxy hmh = new cxy();
        }

        /// <summary>
        /// This is the inner stage for cxy. Its fields and constructor match the enumerables pairs,
        /// so only the target of the final call differs.
        /// </summary>
        [Serializable]
        internal sealed class cxz : Microsoft.FSharp.Core.OptimizedClosures.FSharpFunc<Microsoft.FSharp.Core.FSharpOption<Fable.AST.Fable.Expr>, Microsoft.FSharp.Collections.FSharpList<Fable.AST.Fable.Expr>, Microsoft.FSharp.Core.FSharpOption<Fable.AST.Fable.Expr>>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public cxy parent;
            public Fable.Transforms.FSharp2Fable.IFableCompiler com;
            public Fable.Transforms.FSharp2Fable.Context ctx;
            public Microsoft.FSharp.Core.FSharpOption<Fable.AST.SourceLocation> r;
            public Fable.AST.Fable.Type t;
            public Fable.AST.Fable.ReplaceCallInfo i;

            [DebuggerNonUserCode]
            internal cxz(cxy parent, Fable.Transforms.FSharp2Fable.IFableCompiler com, Fable.Transforms.FSharp2Fable.Context ctx, Microsoft.FSharp.Core.FSharpOption<Fable.AST.SourceLocation> r, Fable.AST.Fable.Type t, Fable.AST.Fable.ReplaceCallInfo i)
            {
                this.parent = parent;
                this.com = com;
                this.ctx = ctx;
                this.r = r;
                this.t = t;
                this.i = i;
            }

            public override Microsoft.FSharp.Core.FSharpOption<Fable.AST.Fable.Expr> Invoke(Microsoft.FSharp.Core.FSharpOption<Fable.AST.Fable.Expr> thisArg, Microsoft.FSharp.Collections.FSharpList<Fable.AST.Fable.Expr> args)
            {
                Fable.Transforms.FSharp2Fable.IFableCompiler com = this.com;
                Fable.Transforms.FSharp2Fable.Context ctx = this.ctx;
                Microsoft.FSharp.Core.FSharpOption<Fable.AST.SourceLocation> r = this.r;
                Fable.AST.Fable.Type t = this.t;
                Fable.AST.Fable.ReplaceCallInfo i = this.i;
                // The call uses the same argument order as the enumerables pairs. A rule written
                // for either set therefore receives com, ctx, r, t, i, thisArg and args in that
                // order.
                return Replacements.enumerators(com, ctx, r, t, i, thisArg, args);
            }
        }

        /// <summary>
        /// This is a second pair forwarding to enumerators, with the same shape as cxy and cxz.
        /// </summary>
        [Serializable]
        internal sealed class cya : Microsoft.FSharp.Core.OptimizedClosures.FSharpFunc<Fable.Transforms.FSharp2Fable.IFableCompiler, Fable.Transforms.FSharp2Fable.Context, Microsoft.FSharp.Core.FSharpOption<Fable.AST.SourceLocation>, Fable.AST.Fable.Type, Fable.AST.Fable.ReplaceCallInfo, Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpOption<Fable.AST.Fable.Expr>, Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Collections.FSharpList<Fable.AST.Fable.Expr>, Microsoft.FSharp.Core.FSharpOption<Fable.AST.Fable.Expr>>>>
        {
            [DebuggerNonUserCode]
            internal cya()
            {
            }

            [DebuggerNonUserCode]
            public override Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpOption<Fable.AST.Fable.Expr>, Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Collections.FSharpList<Fable.AST.Fable.Expr>, Microsoft.FSharp.Core.FSharpOption<Fable.AST.Fable.Expr>>> Invoke(Fable.Transforms.FSharp2Fable.IFableCompiler com, Fable.Transforms.FSharp2Fable.Context ctx, Microsoft.FSharp.Core.FSharpOption<Fable.AST.SourceLocation> r, Fable.AST.Fable.Type t, Fable.AST.Fable.ReplaceCallInfo i)
            {
                return new cyb(this, com, ctx, r, t, i);
            }

            internal static readonly cya hmj = new cya();
        }

        [Serializable]
        internal sealed class cyb : Microsoft.FSharp.Core.OptimizedClosures.FSharpFunc<Microsoft.FSharp.Core.FSharpOption<Fable.AST.Fable.Expr>, Microsoft.FSharp.Collections.FSharpList<Fable.AST.Fable.Expr>, Microsoft.FSharp.Core.FSharpOption<Fable.AST.Fable.Expr>>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public cya parent;
            public Fable.Transforms.FSharp2Fable.IFableCompiler com;
            public Fable.Transforms.FSharp2Fable.Context ctx;
            public Microsoft.FSharp.Core.FSharpOption<Fable.AST.SourceLocation> r;
            public Fable.AST.Fable.Type t;
            public Fable.AST.Fable.ReplaceCallInfo i;

            [DebuggerNonUserCode]
            internal cyb(cya parent, Fable.Transforms.FSharp2Fable.IFableCompiler com, Fable.Transforms.FSharp2Fable.Context ctx, Microsoft.FSharp.Core.FSharpOption<Fable.AST.SourceLocation> r, Fable.AST.Fable.Type t, Fable.AST.Fable.ReplaceCallInfo i)
            {
                this.parent = parent;
                this.com = com;
                this.ctx = ctx;
                this.r = r;
                this.t = t;
                this.i = i;
            }

            public override Microsoft.FSharp.Core.FSharpOption<Fable.AST.Fable.Expr> Invoke(Microsoft.FSharp.Core.FSharpOption<Fable.AST.Fable.Expr> thisArg, Microsoft.FSharp.Collections.FSharpList<Fable.AST.Fable.Expr> args)
            {
                Fable.Transforms.FSharp2Fable.IFableCompiler com = this.com;
                Fable.Transforms.FSharp2Fable.Context ctx = this.ctx;
                Microsoft.FSharp.Core.FSharpOption<Fable.AST.SourceLocation> r = this.r;
                Fable.AST.Fable.Type t = this.t;
                Fable.AST.Fable.ReplaceCallInfo i = this.i;
                // The forwarding to enumerators is identical to cxz's.
                return Replacements.enumerators(com, ctx, r, t, i, thisArg, args);
            }
        }

        /// <summary>
        /// This is a third pair forwarding to enumerators, built like the two before it.
        /// </summary>
        [Serializable]
        internal sealed class cyc : Microsoft.FSharp.Core.OptimizedClosures.FSharpFunc<Fable.Transforms.FSharp2Fable.IFableCompiler, Fable.Transforms.FSharp2Fable.Context, Microsoft.FSharp.Core.FSharpOption<Fable.AST.SourceLocation>, Fable.AST.Fable.Type, Fable.AST.Fable.ReplaceCallInfo, Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpOption<Fable.AST.Fable.Expr>, Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Collections.FSharpList<Fable.AST.Fable.Expr>, Microsoft.FSharp.Core.FSharpOption<Fable.AST.Fable.Expr>>>>
        {
            [DebuggerNonUserCode]
            internal cyc()
            {
            }

            [DebuggerNonUserCode]
            public override Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpOption<Fable.AST.Fable.Expr>, Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Collections.FSharpList<Fable.AST.Fable.Expr>, Microsoft.FSharp.Core.FSharpOption<Fable.AST.Fable.Expr>>> Invoke(Fable.Transforms.FSharp2Fable.IFableCompiler com, Fable.Transforms.FSharp2Fable.Context ctx, Microsoft.FSharp.Core.FSharpOption<Fable.AST.SourceLocation> r, Fable.AST.Fable.Type t, Fable.AST.Fable.ReplaceCallInfo i)
            {
                return new cyd(this, com, ctx, r, t, i);
            }

            internal static readonly cyc hml = new cyc();
        }

        [Serializable]
        internal sealed class cyd : Microsoft.FSharp.Core.OptimizedClosures.FSharpFunc<Microsoft.FSharp.Core.FSharpOption<Fable.AST.Fable.Expr>, Microsoft.FSharp.Collections.FSharpList<Fable.AST.Fable.Expr>, Microsoft.FSharp.Core.FSharpOption<Fable.AST.Fable.Expr>>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public cyc parent;
            public Fable.Transforms.FSharp2Fable.IFableCompiler com;
            public Fable.Transforms.FSharp2Fable.Context ctx;
            public Microsoft.FSharp.Core.FSharpOption<Fable.AST.SourceLocation> r;
            public Fable.AST.Fable.Type t;
            public Fable.AST.Fable.ReplaceCallInfo i;

            [DebuggerNonUserCode]
            internal cyd(cyc parent, Fable.Transforms.FSharp2Fable.IFableCompiler com, Fable.Transforms.FSharp2Fable.Context ctx, Microsoft.FSharp.Core.FSharpOption<Fable.AST.SourceLocation> r, Fable.AST.Fable.Type t, Fable.AST.Fable.ReplaceCallInfo i)
            {
                this.parent = parent;
                this.com = com;
                this.ctx = ctx;
                this.r = r;
                this.t = t;
                this.i = i;
            }

            public override Microsoft.FSharp.Core.FSharpOption<Fable.AST.Fable.Expr> Invoke(Microsoft.FSharp.Core.FSharpOption<Fable.AST.Fable.Expr> thisArg, Microsoft.FSharp.Collections.FSharpList<Fable.AST.Fable.Expr> args)
            {
                Fable.Transforms.FSharp2Fable.IFableCompiler com = this.com;
                Fable.Transforms.FSharp2Fable.Context ctx = this.ctx;
                Microsoft.FSharp.Core.FSharpOption<Fable.AST.SourceLocation> r = this.r;
                Fable.AST.Fable.Type t = this.t;
                Fable.AST.Fable.ReplaceCallInfo i = this.i;
                // The forwarding to enumerators is identical to cxz and cyb.
                return Replacements.enumerators(com, ctx, r, t, i, thisArg, args);
            }
        }

        [Serializable]
        internal sealed partial class cye : Microsoft.FSharp.Core.OptimizedClosures.FSharpFunc<Fable.Transforms.FSharp2Fable.IFableCompiler, Fable.Transforms.FSharp2Fable.Context, Microsoft.FSharp.Core.FSharpOption<Fable.AST.SourceLocation>, Fable.AST.Fable.Type, Fable.AST.Fable.ReplaceCallInfo, Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpOption<Fable.AST.Fable.Expr>, Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Collections.FSharpList<Fable.AST.Fable.Expr>, Microsoft.FSharp.Core.FSharpOption<Fable.AST.Fable.Expr>>>>
        {
            /// <summary>
            /// cye takes the same five leading arguments as cxq, cxs and the other outer stages,
            /// and its constructor keeps no state.
            /// </summary>
            [DebuggerNonUserCode]
            internal cye()
            {
            }
        }
    }
}
