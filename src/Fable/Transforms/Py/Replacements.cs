/*
 * Wraps the replacement rules for enumerables and enumerators as curried F# function values that
 * other code can store and call later. Each outer factory takes the compiler, the context, an
 * optional source location, a target type and the call info. It returns a new inner object holding
 * those five values. The inner object then takes an optional receiver expression and the argument
 * list, and passes all seven values to Replacements.enumerables or Replacements.enumerators,
 * returning that call's optional expression. The factories declare no fields, so one static
 * Instance of each can be shared, while each five-argument application builds a new inner object.
 */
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
        internal sealed partial class EnumerablesFactory : Microsoft.FSharp.Core.OptimizedClosures.FSharpFunc<Fable.Transforms.FSharp2Fable.IFableCompiler, Fable.Transforms.FSharp2Fable.Context, Microsoft.FSharp.Core.FSharpOption<Fable.AST.SourceLocation>, Fable.AST.Fable.Type, Fable.AST.Fable.ReplaceCallInfo, Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpOption<Fable.AST.Fable.Expr>, Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Collections.FSharpList<Fable.AST.Fable.Expr>, Microsoft.FSharp.Core.FSharpOption<Fable.AST.Fable.Expr>>>>
        {
            /// <summary>
            /// Handles the five-argument application of the outer stage. Because the class derives
            /// from FSharp.Core's OptimizedClosures base type, a caller that supplies all five at
            /// once reaches this override directly. DebuggerNonUserCode lets a debugger step
            /// through this frame.
            /// </summary>
            [DebuggerNonUserCode]
            public override Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpOption<Fable.AST.Fable.Expr>, Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Collections.FSharpList<Fable.AST.Fable.Expr>, Microsoft.FSharp.Core.FSharpOption<Fable.AST.Fable.Expr>>> Invoke(Fable.Transforms.FSharp2Fable.IFableCompiler com, Fable.Transforms.FSharp2Fable.Context ctx, Microsoft.FSharp.Core.FSharpOption<Fable.AST.SourceLocation> r, Fable.AST.Fable.Type t, Fable.AST.Fable.ReplaceCallInfo i)
            {
                // Builds a new EnumerablesCall on each application instead of reusing one, because
                // the captured compiler, context, location, type and call info change from call to
                // call. Passing this stores the creating factory in the parent field.
                return new EnumerablesCall(this, com, ctx, r, t, i);
            }

            /// <summary>
            /// One shared instance is enough because Invoke reads no instance data and only creates
            /// the inner object.
            /// </summary>
            internal static readonly EnumerablesFactory Instance = new EnumerablesFactory();
        }

        /// <summary>
        /// Inner stage for EnumerablesFactory. It holds the five values captured at the first
        /// application until the receiver and argument list are supplied.
        /// </summary>
        [Serializable]
        internal sealed class EnumerablesCall : Microsoft.FSharp.Core.OptimizedClosures.FSharpFunc<Microsoft.FSharp.Core.FSharpOption<Fable.AST.Fable.Expr>, Microsoft.FSharp.Collections.FSharpList<Fable.AST.Fable.Expr>, Microsoft.FSharp.Core.FSharpOption<Fable.AST.Fable.Expr>>
        {
            /// <summary>
            /// Holds the factory that created this object. The attribute hides it from debugger
            /// variable windows, so inspecting the object shows only the captured call data.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public EnumerablesFactory parent;
            /// <summary>
            /// The compiler services are passed to enumerables unchanged, as its first argument.
            /// </summary>
            public Fable.Transforms.FSharp2Fable.IFableCompiler com;
            /// <summary>
            /// The context captured at the first application is passed second.
            /// </summary>
            public Fable.Transforms.FSharp2Fable.Context ctx;
            /// <summary>
            /// The optional source location is forwarded as it is, whether None or Some.
            /// </summary>
            public Microsoft.FSharp.Core.FSharpOption<Fable.AST.SourceLocation> r;
            /// <summary>
            /// The target type is forwarded fourth, right after the location.
            /// </summary>
            public Fable.AST.Fable.Type t;
            /// <summary>
            /// The call info is forwarded fifth, just before the receiver and the argument list.
            /// </summary>
            public Fable.AST.Fable.ReplaceCallInfo i;

            /// <summary>
            /// Stores the parent and the five values without checks, so a null passed in here
            /// reaches enumerables unchanged.
            /// </summary>
            [DebuggerNonUserCode]
            internal EnumerablesCall(EnumerablesFactory parent, Fable.Transforms.FSharp2Fable.IFableCompiler com, Fable.Transforms.FSharp2Fable.Context ctx, Microsoft.FSharp.Core.FSharpOption<Fable.AST.SourceLocation> r, Fable.AST.Fable.Type t, Fable.AST.Fable.ReplaceCallInfo i)
            {
                this.parent = parent;
                this.com = com;
                this.ctx = ctx;
                this.r = r;
                this.t = t;
                this.i = i;
            }

            /// <summary>
            /// Second stage. thisArg is an optional expression and args is an F# list of
            /// expressions, possibly empty. The method returns whatever enumerables returns, None
            /// or Some expression.
            /// </summary>
            public override Microsoft.FSharp.Core.FSharpOption<Fable.AST.Fable.Expr> Invoke(Microsoft.FSharp.Core.FSharpOption<Fable.AST.Fable.Expr> thisArg, Microsoft.FSharp.Collections.FSharpList<Fable.AST.Fable.Expr> args)
            {
                // The captured values are read back in the same order as the factory's parameters,
                // com through i, so they line up with the leading parameters of enumerables.
                Fable.Transforms.FSharp2Fable.IFableCompiler com = this.com;
                Fable.Transforms.FSharp2Fable.Context ctx = this.ctx;
                Microsoft.FSharp.Core.FSharpOption<Fable.AST.SourceLocation> r = this.r;
                Fable.AST.Fable.Type t = this.t;
                Fable.AST.Fable.ReplaceCallInfo i = this.i;
                // Example: applying Instance to com, ctx, None, t and i yields an EnumerablesCall.
                // Applying that to None and an empty list calls enumerables(com, ctx, None, t, i,
                // None, []) and returns its result untouched.
                return Replacements.enumerables(com, ctx, r, t, i, thisArg, args);
            }
        }

        /// <summary>
        /// This pair has the same two-stage shape as EnumerablesFactory and EnumerablesCall, and its
        /// inner stage also ends in enumerables.
        /// </summary>
        [Serializable]
        internal sealed class EnumerablesFactory2 : Microsoft.FSharp.Core.OptimizedClosures.FSharpFunc<Fable.Transforms.FSharp2Fable.IFableCompiler, Fable.Transforms.FSharp2Fable.Context, Microsoft.FSharp.Core.FSharpOption<Fable.AST.SourceLocation>, Fable.AST.Fable.Type, Fable.AST.Fable.ReplaceCallInfo, Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpOption<Fable.AST.Fable.Expr>, Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Collections.FSharpList<Fable.AST.Fable.Expr>, Microsoft.FSharp.Core.FSharpOption<Fable.AST.Fable.Expr>>>>
        {
            /// <summary>
            /// The constructor sets no state, which is what allows the single shared Instance.
            /// </summary>
            [DebuggerNonUserCode]
            internal EnumerablesFactory2()
            {
            }

            /// <summary>
            /// Performs the same five-argument application as EnumerablesFactory.Invoke, but the
            /// object it builds is an EnumerablesCall2.
            /// </summary>
            [DebuggerNonUserCode]
            public override Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpOption<Fable.AST.Fable.Expr>, Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Collections.FSharpList<Fable.AST.Fable.Expr>, Microsoft.FSharp.Core.FSharpOption<Fable.AST.Fable.Expr>>> Invoke(Fable.Transforms.FSharp2Fable.IFableCompiler com, Fable.Transforms.FSharp2Fable.Context ctx, Microsoft.FSharp.Core.FSharpOption<Fable.AST.SourceLocation> r, Fable.AST.Fable.Type t, Fable.AST.Fable.ReplaceCallInfo i)
            {
                // A new EnumerablesCall2 on each application keeps the captures from separate
                // calls apart.
                return new EnumerablesCall2(this, com, ctx, r, t, i);
            }

            /// <summary>
            /// This is the shared outer instance for this pair, used the same way as
            /// EnumerablesFactory.Instance.
            /// </summary>
            internal static readonly EnumerablesFactory2 Instance = new EnumerablesFactory2();
        }

        /// <summary>
        /// This is the inner stage for EnumerablesFactory2. Apart from its parent type it matches
        /// EnumerablesCall field for field.
        /// </summary>
        [Serializable]
        internal sealed class EnumerablesCall2 : Microsoft.FSharp.Core.OptimizedClosures.FSharpFunc<Microsoft.FSharp.Core.FSharpOption<Fable.AST.Fable.Expr>, Microsoft.FSharp.Collections.FSharpList<Fable.AST.Fable.Expr>, Microsoft.FSharp.Core.FSharpOption<Fable.AST.Fable.Expr>>
        {
            /// <summary>
            /// Refers back to the EnumerablesFactory2 that created this object, and is hidden from
            /// debugger views.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public EnumerablesFactory2 parent;
            /// <summary>
            /// The five captured values below keep the names, types and order of EnumerablesCall's
            /// fields.
            /// </summary>
            public Fable.Transforms.FSharp2Fable.IFableCompiler com;
            public Fable.Transforms.FSharp2Fable.Context ctx;
            public Microsoft.FSharp.Core.FSharpOption<Fable.AST.SourceLocation> r;
            public Fable.AST.Fable.Type t;
            public Fable.AST.Fable.ReplaceCallInfo i;

            /// <summary>
            /// Copies the parent and the five values without validating them.
            /// </summary>
            [DebuggerNonUserCode]
            internal EnumerablesCall2(EnumerablesFactory2 parent, Fable.Transforms.FSharp2Fable.IFableCompiler com, Fable.Transforms.FSharp2Fable.Context ctx, Microsoft.FSharp.Core.FSharpOption<Fable.AST.SourceLocation> r, Fable.AST.Fable.Type t, Fable.AST.Fable.ReplaceCallInfo i)
            {
                this.parent = parent;
                this.com = com;
                this.ctx = ctx;
                this.r = r;
                this.t = t;
                this.i = i;
            }

            /// <summary>
            /// Supplies the optional receiver expression and the argument list, which make up the
            /// last two of the seven arguments to enumerables.
            /// </summary>
            public override Microsoft.FSharp.Core.FSharpOption<Fable.AST.Fable.Expr> Invoke(Microsoft.FSharp.Core.FSharpOption<Fable.AST.Fable.Expr> thisArg, Microsoft.FSharp.Collections.FSharpList<Fable.AST.Fable.Expr> args)
            {
                Fable.Transforms.FSharp2Fable.IFableCompiler com = this.com;
                Fable.Transforms.FSharp2Fable.Context ctx = this.ctx;
                Microsoft.FSharp.Core.FSharpOption<Fable.AST.SourceLocation> r = this.r;
                Fable.AST.Fable.Type t = this.t;
                Fable.AST.Fable.ReplaceCallInfo i = this.i;
                // The forwarding is identical to EnumerablesCall's. A change to the argument order
                // has to be made in every pair, or the bound rules would receive their arguments
                // differently.
                return Replacements.enumerables(com, ctx, r, t, i, thisArg, args);
            }
        }

        /// <summary>
        /// Third enumerables pair. The outer stage matches EnumerablesFactory2 except that it
        /// builds an EnumerablesCall3.
        /// </summary>
        [Serializable]
        internal sealed class EnumerablesFactory3 : Microsoft.FSharp.Core.OptimizedClosures.FSharpFunc<Fable.Transforms.FSharp2Fable.IFableCompiler, Fable.Transforms.FSharp2Fable.Context, Microsoft.FSharp.Core.FSharpOption<Fable.AST.SourceLocation>, Fable.AST.Fable.Type, Fable.AST.Fable.ReplaceCallInfo, Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpOption<Fable.AST.Fable.Expr>, Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Collections.FSharpList<Fable.AST.Fable.Expr>, Microsoft.FSharp.Core.FSharpOption<Fable.AST.Fable.Expr>>>>
        {
            /// <summary>
            /// The constructor sets no state, so the single Instance below can be shared.
            /// </summary>
            [DebuggerNonUserCode]
            internal EnumerablesFactory3()
            {
            }

            /// <summary>
            /// Returns the curried remainder, which expects the receiver and then the argument
            /// list.
            /// </summary>
            [DebuggerNonUserCode]
            public override Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpOption<Fable.AST.Fable.Expr>, Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Collections.FSharpList<Fable.AST.Fable.Expr>, Microsoft.FSharp.Core.FSharpOption<Fable.AST.Fable.Expr>>> Invoke(Fable.Transforms.FSharp2Fable.IFableCompiler com, Fable.Transforms.FSharp2Fable.Context ctx, Microsoft.FSharp.Core.FSharpOption<Fable.AST.SourceLocation> r, Fable.AST.Fable.Type t, Fable.AST.Fable.ReplaceCallInfo i)
            {
                // Builds a new inner object on each application, linked to this factory through
                // its parent field.
                return new EnumerablesCall3(this, com, ctx, r, t, i);
            }

            /// <summary>
            /// Shared outer instance for the third enumerables pair.
            /// </summary>
            internal static readonly EnumerablesFactory3 Instance = new EnumerablesFactory3();
        }

        /// <summary>
        /// Holds the five captured values for the third enumerables pair until the receiver and
        /// arguments arrive.
        /// </summary>
        [Serializable]
        internal sealed class EnumerablesCall3 : Microsoft.FSharp.Core.OptimizedClosures.FSharpFunc<Microsoft.FSharp.Core.FSharpOption<Fable.AST.Fable.Expr>, Microsoft.FSharp.Collections.FSharpList<Fable.AST.Fable.Expr>, Microsoft.FSharp.Core.FSharpOption<Fable.AST.Fable.Expr>>
        {
            /// <summary>
            /// Refers back to the creating EnumerablesFactory3, and is hidden in debugger views.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public EnumerablesFactory3 parent;
            /// <summary>
            /// The captured fields match EnumerablesCall's in name, type and order, so the
            /// forwarding below can use the same argument order.
            /// </summary>
            public Fable.Transforms.FSharp2Fable.IFableCompiler com;
            public Fable.Transforms.FSharp2Fable.Context ctx;
            public Microsoft.FSharp.Core.FSharpOption<Fable.AST.SourceLocation> r;
            public Fable.AST.Fable.Type t;
            public Fable.AST.Fable.ReplaceCallInfo i;

            /// <summary>
            /// Stores its inputs without checks.
            /// </summary>
            [DebuggerNonUserCode]
            internal EnumerablesCall3(EnumerablesFactory3 parent, Fable.Transforms.FSharp2Fable.IFableCompiler com, Fable.Transforms.FSharp2Fable.Context ctx, Microsoft.FSharp.Core.FSharpOption<Fable.AST.SourceLocation> r, Fable.AST.Fable.Type t, Fable.AST.Fable.ReplaceCallInfo i)
            {
                this.parent = parent;
                this.com = com;
                this.ctx = ctx;
                this.r = r;
                this.t = t;
                this.i = i;
            }

            /// <summary>
            /// Forwards to enumerables the same way the other enumerables inner stages do. For
            /// example, a None thisArg and a one-element args list arrive unchanged as the last two
            /// parameters.
            /// </summary>
            public override Microsoft.FSharp.Core.FSharpOption<Fable.AST.Fable.Expr> Invoke(Microsoft.FSharp.Core.FSharpOption<Fable.AST.Fable.Expr> thisArg, Microsoft.FSharp.Collections.FSharpList<Fable.AST.Fable.Expr> args)
            {
                Fable.Transforms.FSharp2Fable.IFableCompiler com = this.com;
                Fable.Transforms.FSharp2Fable.Context ctx = this.ctx;
                Microsoft.FSharp.Core.FSharpOption<Fable.AST.SourceLocation> r = this.r;
                Fable.AST.Fable.Type t = this.t;
                Fable.AST.Fable.ReplaceCallInfo i = this.i;
                return Replacements.enumerables(com, ctx, r, t, i, thisArg, args);
            }
        }

        /// <summary>
        /// Fourth enumerables pair, with the same two-stage shape as the first three.
        /// </summary>
        [Serializable]
        internal sealed class EnumerablesFactory4 : Microsoft.FSharp.Core.OptimizedClosures.FSharpFunc<Fable.Transforms.FSharp2Fable.IFableCompiler, Fable.Transforms.FSharp2Fable.Context, Microsoft.FSharp.Core.FSharpOption<Fable.AST.SourceLocation>, Fable.AST.Fable.Type, Fable.AST.Fable.ReplaceCallInfo, Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpOption<Fable.AST.Fable.Expr>, Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Collections.FSharpList<Fable.AST.Fable.Expr>, Microsoft.FSharp.Core.FSharpOption<Fable.AST.Fable.Expr>>>>
        {
            /// <summary>
            /// The constructor sets no state, which allows sharing through Instance.
            /// </summary>
            [DebuggerNonUserCode]
            internal EnumerablesFactory4()
            {
            }

            /// <summary>
            /// Captures the five leading values and defers the rest of the call to an
            /// EnumerablesCall4.
            /// </summary>
            [DebuggerNonUserCode]
            public override Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpOption<Fable.AST.Fable.Expr>, Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Collections.FSharpList<Fable.AST.Fable.Expr>, Microsoft.FSharp.Core.FSharpOption<Fable.AST.Fable.Expr>>> Invoke(Fable.Transforms.FSharp2Fable.IFableCompiler com, Fable.Transforms.FSharp2Fable.Context ctx, Microsoft.FSharp.Core.FSharpOption<Fable.AST.SourceLocation> r, Fable.AST.Fable.Type t, Fable.AST.Fable.ReplaceCallInfo i)
            {
                // Builds a new EnumerablesCall4 on each application, so values from separate calls
                // are never mixed.
                return new EnumerablesCall4(this, com, ctx, r, t, i);
            }

            /// <summary>
            /// Shared outer instance for the fourth enumerables pair.
            /// </summary>
            internal static readonly EnumerablesFactory4 Instance = new EnumerablesFactory4();
        }

        /// <summary>
        /// Inner stage for EnumerablesFactory4, holding the values captured at the first
        /// application.
        /// </summary>
        [Serializable]
        internal sealed class EnumerablesCall4 : Microsoft.FSharp.Core.OptimizedClosures.FSharpFunc<Microsoft.FSharp.Core.FSharpOption<Fable.AST.Fable.Expr>, Microsoft.FSharp.Collections.FSharpList<Fable.AST.Fable.Expr>, Microsoft.FSharp.Core.FSharpOption<Fable.AST.Fable.Expr>>
        {
            /// <summary>
            /// Refers back to the creating EnumerablesFactory4, and is hidden in debugger views.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public EnumerablesFactory4 parent;
            /// <summary>
            /// The captured fields keep the order com, ctx, r, t, i that the forwarding call relies
            /// on.
            /// </summary>
            public Fable.Transforms.FSharp2Fable.IFableCompiler com;
            public Fable.Transforms.FSharp2Fable.Context ctx;
            public Microsoft.FSharp.Core.FSharpOption<Fable.AST.SourceLocation> r;
            public Fable.AST.Fable.Type t;
            public Fable.AST.Fable.ReplaceCallInfo i;

            /// <summary>
            /// Copies the parent and the five values as given.
            /// </summary>
            [DebuggerNonUserCode]
            internal EnumerablesCall4(EnumerablesFactory4 parent, Fable.Transforms.FSharp2Fable.IFableCompiler com, Fable.Transforms.FSharp2Fable.Context ctx, Microsoft.FSharp.Core.FSharpOption<Fable.AST.SourceLocation> r, Fable.AST.Fable.Type t, Fable.AST.Fable.ReplaceCallInfo i)
            {
                this.parent = parent;
                this.com = com;
                this.ctx = ctx;
                this.r = r;
                this.t = t;
                this.i = i;
            }

            /// <summary>
            /// Completes the call with the optional receiver and the argument list. The result of
            /// enumerables, None included, goes straight back to the caller.
            /// </summary>
            public override Microsoft.FSharp.Core.FSharpOption<Fable.AST.Fable.Expr> Invoke(Microsoft.FSharp.Core.FSharpOption<Fable.AST.Fable.Expr> thisArg, Microsoft.FSharp.Collections.FSharpList<Fable.AST.Fable.Expr> args)
            {
                Fable.Transforms.FSharp2Fable.IFableCompiler com = this.com;
                Fable.Transforms.FSharp2Fable.Context ctx = this.ctx;
                Microsoft.FSharp.Core.FSharpOption<Fable.AST.SourceLocation> r = this.r;
                Fable.AST.Fable.Type t = this.t;
                Fable.AST.Fable.ReplaceCallInfo i = this.i;
                return Replacements.enumerables(com, ctx, r, t, i, thisArg, args);
            }
        }

        /// <summary>
        /// First enumerators pair. The outer stage captures the same five values as the enumerables
        /// factories, but its inner stage ends in enumerators.
        /// </summary>
        [Serializable]
        internal sealed class EnumeratorsFactory : Microsoft.FSharp.Core.OptimizedClosures.FSharpFunc<Fable.Transforms.FSharp2Fable.IFableCompiler, Fable.Transforms.FSharp2Fable.Context, Microsoft.FSharp.Core.FSharpOption<Fable.AST.SourceLocation>, Fable.AST.Fable.Type, Fable.AST.Fable.ReplaceCallInfo, Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpOption<Fable.AST.Fable.Expr>, Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Collections.FSharpList<Fable.AST.Fable.Expr>, Microsoft.FSharp.Core.FSharpOption<Fable.AST.Fable.Expr>>>>
        {
            /// <summary>
            /// The constructor sets no state, so the single Instance can be shared.
            /// </summary>
            [DebuggerNonUserCode]
            internal EnumeratorsFactory()
            {
            }

            /// <summary>
            /// Performs the five-argument application, returning a curried function that waits for
            /// the receiver and the argument list.
            /// </summary>
            [DebuggerNonUserCode]
            public override Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpOption<Fable.AST.Fable.Expr>, Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Collections.FSharpList<Fable.AST.Fable.Expr>, Microsoft.FSharp.Core.FSharpOption<Fable.AST.Fable.Expr>>> Invoke(Fable.Transforms.FSharp2Fable.IFableCompiler com, Fable.Transforms.FSharp2Fable.Context ctx, Microsoft.FSharp.Core.FSharpOption<Fable.AST.SourceLocation> r, Fable.AST.Fable.Type t, Fable.AST.Fable.ReplaceCallInfo i)
            {
                // Builds a new EnumeratorsCall on each application, linked back through its parent
                // field.
                return new EnumeratorsCall(this, com, ctx, r, t, i);
            }

            /// <summary>
            /// Shared outer instance for the first enumerators pair.
            /// </summary>
            internal static readonly EnumeratorsFactory Instance = new EnumeratorsFactory();
        }

        /// <summary>
        /// This is the inner stage for EnumeratorsFactory. Its fields and constructor match the
        /// enumerables pairs, so only the target of the final call differs.
        /// </summary>
        [Serializable]
        internal sealed class EnumeratorsCall : Microsoft.FSharp.Core.OptimizedClosures.FSharpFunc<Microsoft.FSharp.Core.FSharpOption<Fable.AST.Fable.Expr>, Microsoft.FSharp.Collections.FSharpList<Fable.AST.Fable.Expr>, Microsoft.FSharp.Core.FSharpOption<Fable.AST.Fable.Expr>>
        {
            /// <summary>
            /// Refers back to the creating EnumeratorsFactory, and is hidden in debugger views.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public EnumeratorsFactory parent;
            /// <summary>
            /// These five fields hold the values that enumerators receives first, in declaration
            /// order.
            /// </summary>
            public Fable.Transforms.FSharp2Fable.IFableCompiler com;
            public Fable.Transforms.FSharp2Fable.Context ctx;
            public Microsoft.FSharp.Core.FSharpOption<Fable.AST.SourceLocation> r;
            public Fable.AST.Fable.Type t;
            public Fable.AST.Fable.ReplaceCallInfo i;

            /// <summary>
            /// Stores the parent and the captured values without validation.
            /// </summary>
            [DebuggerNonUserCode]
            internal EnumeratorsCall(EnumeratorsFactory parent, Fable.Transforms.FSharp2Fable.IFableCompiler com, Fable.Transforms.FSharp2Fable.Context ctx, Microsoft.FSharp.Core.FSharpOption<Fable.AST.SourceLocation> r, Fable.AST.Fable.Type t, Fable.AST.Fable.ReplaceCallInfo i)
            {
                this.parent = parent;
                this.com = com;
                this.ctx = ctx;
                this.r = r;
                this.t = t;
                this.i = i;
            }

            /// <summary>
            /// Completes the call with the optional receiver and the argument list. Whatever
            /// enumerators returns, None or Some expression, is passed back unchanged.
            /// </summary>
            public override Microsoft.FSharp.Core.FSharpOption<Fable.AST.Fable.Expr> Invoke(Microsoft.FSharp.Core.FSharpOption<Fable.AST.Fable.Expr> thisArg, Microsoft.FSharp.Collections.FSharpList<Fable.AST.Fable.Expr> args)
            {
                Fable.Transforms.FSharp2Fable.IFableCompiler com = this.com;
                Fable.Transforms.FSharp2Fable.Context ctx = this.ctx;
                Microsoft.FSharp.Core.FSharpOption<Fable.AST.SourceLocation> r = this.r;
                Fable.AST.Fable.Type t = this.t;
                Fable.AST.Fable.ReplaceCallInfo i = this.i;
                // Example: Instance applied to com, ctx, r, t and i, then to Some receiver and a
                // two-element list, calls enumerators(com, ctx, r, t, i, Some receiver, [a; b]).
                return Replacements.enumerators(com, ctx, r, t, i, thisArg, args);
            }
        }

        /// <summary>
        /// This is a second pair forwarding to enumerators, with the same shape as EnumeratorsFactory
        /// and EnumeratorsCall.
        /// </summary>
        [Serializable]
        internal sealed class EnumeratorsFactory2 : Microsoft.FSharp.Core.OptimizedClosures.FSharpFunc<Fable.Transforms.FSharp2Fable.IFableCompiler, Fable.Transforms.FSharp2Fable.Context, Microsoft.FSharp.Core.FSharpOption<Fable.AST.SourceLocation>, Fable.AST.Fable.Type, Fable.AST.Fable.ReplaceCallInfo, Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpOption<Fable.AST.Fable.Expr>, Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Collections.FSharpList<Fable.AST.Fable.Expr>, Microsoft.FSharp.Core.FSharpOption<Fable.AST.Fable.Expr>>>>
        {
            /// <summary>
            /// The constructor sets no state, which allows the shared Instance below.
            /// </summary>
            [DebuggerNonUserCode]
            internal EnumeratorsFactory2()
            {
            }

            /// <summary>
            /// Performs the same five-argument application as EnumeratorsFactory.Invoke, but the
            /// object it builds is an EnumeratorsCall2.
            /// </summary>
            [DebuggerNonUserCode]
            public override Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpOption<Fable.AST.Fable.Expr>, Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Collections.FSharpList<Fable.AST.Fable.Expr>, Microsoft.FSharp.Core.FSharpOption<Fable.AST.Fable.Expr>>> Invoke(Fable.Transforms.FSharp2Fable.IFableCompiler com, Fable.Transforms.FSharp2Fable.Context ctx, Microsoft.FSharp.Core.FSharpOption<Fable.AST.SourceLocation> r, Fable.AST.Fable.Type t, Fable.AST.Fable.ReplaceCallInfo i)
            {
                // Builds a new EnumeratorsCall2 on each application, so each call keeps its own
                // captured values.
                return new EnumeratorsCall2(this, com, ctx, r, t, i);
            }

            /// <summary>
            /// Shared outer instance for the second enumerators pair.
            /// </summary>
            internal static readonly EnumeratorsFactory2 Instance = new EnumeratorsFactory2();
        }

        /// <summary>
        /// Inner stage for EnumeratorsFactory2, holding the five captured values until the call is
        /// completed.
        /// </summary>
        [Serializable]
        internal sealed class EnumeratorsCall2 : Microsoft.FSharp.Core.OptimizedClosures.FSharpFunc<Microsoft.FSharp.Core.FSharpOption<Fable.AST.Fable.Expr>, Microsoft.FSharp.Collections.FSharpList<Fable.AST.Fable.Expr>, Microsoft.FSharp.Core.FSharpOption<Fable.AST.Fable.Expr>>
        {
            /// <summary>
            /// Refers back to the creating EnumeratorsFactory2, and is hidden in debugger views.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public EnumeratorsFactory2 parent;
            /// <summary>
            /// The captured fields keep the order com, ctx, r, t, i, matching the leading
            /// parameters of enumerators.
            /// </summary>
            public Fable.Transforms.FSharp2Fable.IFableCompiler com;
            public Fable.Transforms.FSharp2Fable.Context ctx;
            public Microsoft.FSharp.Core.FSharpOption<Fable.AST.SourceLocation> r;
            public Fable.AST.Fable.Type t;
            public Fable.AST.Fable.ReplaceCallInfo i;

            /// <summary>
            /// Copies its inputs as given.
            /// </summary>
            [DebuggerNonUserCode]
            internal EnumeratorsCall2(EnumeratorsFactory2 parent, Fable.Transforms.FSharp2Fable.IFableCompiler com, Fable.Transforms.FSharp2Fable.Context ctx, Microsoft.FSharp.Core.FSharpOption<Fable.AST.SourceLocation> r, Fable.AST.Fable.Type t, Fable.AST.Fable.ReplaceCallInfo i)
            {
                this.parent = parent;
                this.com = com;
                this.ctx = ctx;
                this.r = r;
                this.t = t;
                this.i = i;
            }

            /// <summary>
            /// Takes the optional receiver and the argument list, which may be empty, as the last
            /// two arguments to enumerators.
            /// </summary>
            public override Microsoft.FSharp.Core.FSharpOption<Fable.AST.Fable.Expr> Invoke(Microsoft.FSharp.Core.FSharpOption<Fable.AST.Fable.Expr> thisArg, Microsoft.FSharp.Collections.FSharpList<Fable.AST.Fable.Expr> args)
            {
                Fable.Transforms.FSharp2Fable.IFableCompiler com = this.com;
                Fable.Transforms.FSharp2Fable.Context ctx = this.ctx;
                Microsoft.FSharp.Core.FSharpOption<Fable.AST.SourceLocation> r = this.r;
                Fable.AST.Fable.Type t = this.t;
                Fable.AST.Fable.ReplaceCallInfo i = this.i;
                // The forwarding to enumerators is identical to EnumeratorsCall's.
                return Replacements.enumerators(com, ctx, r, t, i, thisArg, args);
            }
        }

        /// <summary>
        /// Third enumerators pair. It differs from EnumeratorsFactory2 only in the inner type it
        /// builds.
        /// </summary>
        [Serializable]
        internal sealed class EnumeratorsFactory3 : Microsoft.FSharp.Core.OptimizedClosures.FSharpFunc<Fable.Transforms.FSharp2Fable.IFableCompiler, Fable.Transforms.FSharp2Fable.Context, Microsoft.FSharp.Core.FSharpOption<Fable.AST.SourceLocation>, Fable.AST.Fable.Type, Fable.AST.Fable.ReplaceCallInfo, Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpOption<Fable.AST.Fable.Expr>, Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Collections.FSharpList<Fable.AST.Fable.Expr>, Microsoft.FSharp.Core.FSharpOption<Fable.AST.Fable.Expr>>>>
        {
            /// <summary>
            /// The constructor sets no state, so the single Instance can be shared.
            /// </summary>
            [DebuggerNonUserCode]
            internal EnumeratorsFactory3()
            {
            }

            /// <summary>
            /// Captures the five leading values and returns an EnumeratorsCall3 for the rest of the
            /// call.
            /// </summary>
            [DebuggerNonUserCode]
            public override Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpOption<Fable.AST.Fable.Expr>, Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Collections.FSharpList<Fable.AST.Fable.Expr>, Microsoft.FSharp.Core.FSharpOption<Fable.AST.Fable.Expr>>> Invoke(Fable.Transforms.FSharp2Fable.IFableCompiler com, Fable.Transforms.FSharp2Fable.Context ctx, Microsoft.FSharp.Core.FSharpOption<Fable.AST.SourceLocation> r, Fable.AST.Fable.Type t, Fable.AST.Fable.ReplaceCallInfo i)
            {
                // Builds a new inner object on each application, so values from separate calls
                // stay apart.
                return new EnumeratorsCall3(this, com, ctx, r, t, i);
            }

            /// <summary>
            /// Shared outer instance for the third enumerators pair.
            /// </summary>
            internal static readonly EnumeratorsFactory3 Instance = new EnumeratorsFactory3();
        }

        /// <summary>
        /// Inner stage for EnumeratorsFactory3, carrying the five values captured at the first
        /// application.
        /// </summary>
        [Serializable]
        internal sealed class EnumeratorsCall3 : Microsoft.FSharp.Core.OptimizedClosures.FSharpFunc<Microsoft.FSharp.Core.FSharpOption<Fable.AST.Fable.Expr>, Microsoft.FSharp.Collections.FSharpList<Fable.AST.Fable.Expr>, Microsoft.FSharp.Core.FSharpOption<Fable.AST.Fable.Expr>>
        {
            /// <summary>
            /// Refers back to the creating EnumeratorsFactory3, and is hidden in debugger views.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public EnumeratorsFactory3 parent;
            /// <summary>
            /// The captured fields match those of EnumeratorsCall in name, type and order.
            /// </summary>
            public Fable.Transforms.FSharp2Fable.IFableCompiler com;
            public Fable.Transforms.FSharp2Fable.Context ctx;
            public Microsoft.FSharp.Core.FSharpOption<Fable.AST.SourceLocation> r;
            public Fable.AST.Fable.Type t;
            public Fable.AST.Fable.ReplaceCallInfo i;

            /// <summary>
            /// Stores the parent and the five values without checks.
            /// </summary>
            [DebuggerNonUserCode]
            internal EnumeratorsCall3(EnumeratorsFactory3 parent, Fable.Transforms.FSharp2Fable.IFableCompiler com, Fable.Transforms.FSharp2Fable.Context ctx, Microsoft.FSharp.Core.FSharpOption<Fable.AST.SourceLocation> r, Fable.AST.Fable.Type t, Fable.AST.Fable.ReplaceCallInfo i)
            {
                this.parent = parent;
                this.com = com;
                this.ctx = ctx;
                this.r = r;
                this.t = t;
                this.i = i;
            }

            /// <summary>
            /// Completes the call with the optional receiver and the argument list, returning the
            /// result of enumerators unchanged.
            /// </summary>
            public override Microsoft.FSharp.Core.FSharpOption<Fable.AST.Fable.Expr> Invoke(Microsoft.FSharp.Core.FSharpOption<Fable.AST.Fable.Expr> thisArg, Microsoft.FSharp.Collections.FSharpList<Fable.AST.Fable.Expr> args)
            {
                Fable.Transforms.FSharp2Fable.IFableCompiler com = this.com;
                Fable.Transforms.FSharp2Fable.Context ctx = this.ctx;
                Microsoft.FSharp.Core.FSharpOption<Fable.AST.SourceLocation> r = this.r;
                Fable.AST.Fable.Type t = this.t;
                Fable.AST.Fable.ReplaceCallInfo i = this.i;
                // The forwarding to enumerators is identical to EnumeratorsCall and EnumeratorsCall2.
                return Replacements.enumerators(com, ctx, r, t, i, thisArg, args);
            }
        }

        [Serializable]
        internal sealed partial class PendingFactory : Microsoft.FSharp.Core.OptimizedClosures.FSharpFunc<Fable.Transforms.FSharp2Fable.IFableCompiler, Fable.Transforms.FSharp2Fable.Context, Microsoft.FSharp.Core.FSharpOption<Fable.AST.SourceLocation>, Fable.AST.Fable.Type, Fable.AST.Fable.ReplaceCallInfo, Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpOption<Fable.AST.Fable.Expr>, Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Collections.FSharpList<Fable.AST.Fable.Expr>, Microsoft.FSharp.Core.FSharpOption<Fable.AST.Fable.Expr>>>>
        {
            /// <summary>
            /// PendingFactory takes the same five leading arguments as EnumerablesFactory,
            /// EnumerablesFactory2 and the other outer stages, and its constructor keeps no state.
            /// </summary>
            [DebuggerNonUserCode]
            internal PendingFactory()
            {
            }
        }
    }
}
