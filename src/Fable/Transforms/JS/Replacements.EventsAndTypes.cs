/*
 * Adapts the seven-argument replacement functions events, observable and types into F# closures
 * that can receive their arguments in two stages. Each factory is a stateless singleton, reached
 * through its Instance field, that takes the compiler, context, source location, type and call
 * info. From those it builds an invoker that holds them. The invoker then takes the optional this
 * argument and the argument list, and forwards all seven values to its target function. Three
 * factories lead to events, two lead to types and one leads to observable. ReplaceThunk stores the
 * same seven values behind a function that takes unit.
 */
using System;
using System.Diagnostics;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;
using Fable.AST;
using Fable.AST.Fable;
using Fable.Transforms.FSharp2Fable;

namespace Fable.Transforms.JS
{
    public static partial class Replacements
    {
        internal sealed partial class EventsFactory : OptimizedClosures.FSharpFunc<IFableCompiler, Context, FSharpOption<SourceLocation>, Fable.AST.Fable.Type, ReplaceCallInfo, FSharpFunc<FSharpOption<Expr>, FSharpFunc<FSharpList<Expr>, FSharpOption<Expr>>>>
        {
            /// <summary>
            /// Does not call events here; it only captures the five values, so the real work waits
            /// until the invoker receives thisArg and args. Because the return type is the curried
            /// two-step function, callers may apply the result one argument at a time or, through
            /// OptimizedClosures, both at once.
            /// </summary>
            [DebuggerNonUserCode()]
            public override FSharpFunc<FSharpOption<Expr>, FSharpFunc<FSharpList<Expr>, FSharpOption<Expr>>> Invoke(IFableCompiler com, Context _ctx, FSharpOption<SourceLocation> r, Fable.AST.Fable.Type t, ReplaceCallInfo i) => new EventsInvoker(this, com, _ctx, r, t, i);
            /// <summary>
            /// A single shared instance is enough because the factory holds no per-call state; all
            /// call data lives in the invoker it creates.
            /// </summary>
            internal static readonly EventsFactory Instance = new EventsFactory();
        }
        /// <summary>
        /// Holds the first five arguments of one events call so that the remaining two can arrive
        /// later. A new invoker is built for each five-argument application, so two calls never
        /// share captured values.
        /// </summary>
        [Serializable]
        internal sealed class EventsInvoker : OptimizedClosures.FSharpFunc<FSharpOption<Expr>, FSharpList<Expr>, FSharpOption<Expr>>
        {
            /// <summary>
            /// Refers back to the factory that built this invoker; the debugger attribute hides it
            /// from variable views.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public EventsFactory Factory;
            /// <summary>
            /// This field and the four below keep the values from the factory call unchanged and
            /// pass them to events in the same order.
            /// </summary>
            public IFableCompiler Compiler;
            public Context _ctx;
            public FSharpOption<SourceLocation> Location;
            public Fable.AST.Fable.Type Type;
            public ReplaceCallInfo CallInfo;
            [DebuggerNonUserCode()]
            internal EventsInvoker(EventsFactory factory, IFableCompiler com, Context _ctx, FSharpOption<SourceLocation> r, Fable.AST.Fable.Type t, ReplaceCallInfo i) : base()
            {
                // Stores each constructor argument in the field of matching meaning; r becomes
                // Location, t becomes Type and i becomes CallInfo.
                this.Factory = factory;
                this.Compiler = com;
                this._ctx = _ctx;
                this.Location = r;
                this.Type = t;
                this.CallInfo = i;
            }
            /// <summary>
            /// Supplies the last two arguments. For example, after the factory is given com, ctx,
            /// r, t and i, calling this with None and a list [a; b] runs events(com, ctx, r, t, i,
            /// None, [a; b]) and returns its option result as it is.
            /// </summary>
            public override FSharpOption<Expr> Invoke(FSharpOption<Expr> thisArg, FSharpList<Expr> args) => events(this.Compiler, this._ctx, this.Location, this.Type, this.CallInfo, thisArg, args);
        }
        /// <summary>
        /// Same two-stage shape as EventsFactory and leads to the same events function, so it is an
        /// independent entry point with identical output.
        /// </summary>
        [Serializable]
        internal sealed class EventsOptionFactory : OptimizedClosures.FSharpFunc<IFableCompiler, Context, FSharpOption<SourceLocation>, Fable.AST.Fable.Type, ReplaceCallInfo, FSharpFunc<FSharpOption<Expr>, FSharpFunc<FSharpList<Expr>, FSharpOption<Expr>>>>
        {
            /// <summary>
            /// Empty because the factory carries no fields; the only instance is created for the
            /// Instance field below.
            /// </summary>
            [DebuggerNonUserCode()]
            internal EventsOptionFactory()
            {
            }
            /// <summary>
            /// Captures the five leading values in a fresh EventsOptionInvoker and runs nothing
            /// yet.
            /// </summary>
            [DebuggerNonUserCode()]
            public override FSharpFunc<FSharpOption<Expr>, FSharpFunc<FSharpList<Expr>, FSharpOption<Expr>>> Invoke(IFableCompiler com, Context _ctx, FSharpOption<SourceLocation> r, Fable.AST.Fable.Type t, ReplaceCallInfo i) => new EventsOptionInvoker(this, com, _ctx, r, t, i);
            /// <summary>
            /// Shared singleton, which works because the factory is stateless.
            /// </summary>
            internal static readonly EventsOptionFactory Instance = new EventsOptionFactory();
        }
        /// <summary>
        /// Captures the same five values as EventsInvoker; only the type of its Factory field
        /// differs.
        /// </summary>
        [Serializable]
        internal sealed class EventsOptionInvoker : OptimizedClosures.FSharpFunc<FSharpOption<Expr>, FSharpList<Expr>, FSharpOption<Expr>>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public EventsOptionFactory Factory;
            public IFableCompiler Compiler;
            public Context _ctx;
            public FSharpOption<SourceLocation> Location;
            public Fable.AST.Fable.Type Type;
            public ReplaceCallInfo CallInfo;
            [DebuggerNonUserCode()]
            internal EventsOptionInvoker(EventsOptionFactory factory, IFableCompiler com, Context _ctx, FSharpOption<SourceLocation> r, Fable.AST.Fable.Type t, ReplaceCallInfo i) : base()
            {
                this.Factory = factory;
                this.Compiler = com;
                this._ctx = _ctx;
                this.Location = r;
                this.Type = t;
                this.CallInfo = i;
            }
            /// <summary>
            /// Forwards to events, not to a separate function, so any change to events also changes
            /// what this entry point returns.
            /// </summary>
            public override FSharpOption<Expr> Invoke(FSharpOption<Expr> thisArg, FSharpList<Expr> args) => events(this.Compiler, this._ctx, this.Location, this.Type, this.CallInfo, thisArg, args);
        }
        /// <summary>
        /// A third stateless factory whose invokers also end in events.
        /// </summary>
        [Serializable]
        internal sealed class EventsArgsFactory : OptimizedClosures.FSharpFunc<IFableCompiler, Context, FSharpOption<SourceLocation>, Fable.AST.Fable.Type, ReplaceCallInfo, FSharpFunc<FSharpOption<Expr>, FSharpFunc<FSharpList<Expr>, FSharpOption<Expr>>>>
        {
            [DebuggerNonUserCode()]
            internal EventsArgsFactory()
            {
            }
            /// <summary>
            /// Builds an EventsArgsInvoker that holds the five leading values until thisArg and
            /// args arrive.
            /// </summary>
            [DebuggerNonUserCode()]
            public override FSharpFunc<FSharpOption<Expr>, FSharpFunc<FSharpList<Expr>, FSharpOption<Expr>>> Invoke(IFableCompiler com, Context _ctx, FSharpOption<SourceLocation> r, Fable.AST.Fable.Type t, ReplaceCallInfo i) => new EventsArgsInvoker(this, com, _ctx, r, t, i);
            internal static readonly EventsArgsFactory Instance = new EventsArgsFactory();
        }
        /// <summary>
        /// Closure holding the compiler, context, location, type and call info for one pending
        /// events call.
        /// </summary>
        [Serializable]
        internal sealed class EventsArgsInvoker : OptimizedClosures.FSharpFunc<FSharpOption<Expr>, FSharpList<Expr>, FSharpOption<Expr>>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public EventsArgsFactory Factory;
            public IFableCompiler Compiler;
            public Context _ctx;
            public FSharpOption<SourceLocation> Location;
            public Fable.AST.Fable.Type Type;
            public ReplaceCallInfo CallInfo;
            [DebuggerNonUserCode()]
            internal EventsArgsInvoker(EventsArgsFactory factory, IFableCompiler com, Context _ctx, FSharpOption<SourceLocation> r, Fable.AST.Fable.Type t, ReplaceCallInfo i) : base()
            {
                this.Factory = factory;
                this.Compiler = com;
                this._ctx = _ctx;
                this.Location = r;
                this.Type = t;
                this.CallInfo = i;
            }
            /// <summary>
            /// Joins the stored values with thisArg and args and calls events in the same parameter
            /// order as the other events invokers.
            /// </summary>
            public override FSharpOption<Expr> Invoke(FSharpOption<Expr> thisArg, FSharpList<Expr> args) => events(this.Compiler, this._ctx, this.Location, this.Type, this.CallInfo, thisArg, args);
        }
        /// <summary>
        /// Factory whose invokers lead to observable instead of events; the context parameter here
        /// is named ctx, not _ctx.
        /// </summary>
        [Serializable]
        internal sealed class ObservableFactory : OptimizedClosures.FSharpFunc<IFableCompiler, Context, FSharpOption<SourceLocation>, Fable.AST.Fable.Type, ReplaceCallInfo, FSharpFunc<FSharpOption<Expr>, FSharpFunc<FSharpList<Expr>, FSharpOption<Expr>>>>
        {
            [DebuggerNonUserCode()]
            internal ObservableFactory()
            {
            }
            /// <summary>
            /// Creates an ObservableInvoker with the five leading values; observable runs only when
            /// the invoker is applied to its last two arguments.
            /// </summary>
            [DebuggerNonUserCode()]
            public override FSharpFunc<FSharpOption<Expr>, FSharpFunc<FSharpList<Expr>, FSharpOption<Expr>>> Invoke(IFableCompiler com, Context ctx, FSharpOption<SourceLocation> r, Fable.AST.Fable.Type t, ReplaceCallInfo i) => new ObservableInvoker(this, com, ctx, r, t, i);
            internal static readonly ObservableFactory Instance = new ObservableFactory();
        }
        /// <summary>
        /// Holds one pending observable call until the this argument and the argument list are
        /// supplied.
        /// </summary>
        [Serializable]
        internal sealed class ObservableInvoker : OptimizedClosures.FSharpFunc<FSharpOption<Expr>, FSharpList<Expr>, FSharpOption<Expr>>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public ObservableFactory Factory;
            public IFableCompiler Compiler;
            public Context ctx;
            public FSharpOption<SourceLocation> Location;
            public Fable.AST.Fable.Type Type;
            public ReplaceCallInfo CallInfo;
            [DebuggerNonUserCode()]
            internal ObservableInvoker(ObservableFactory factory, IFableCompiler com, Context ctx, FSharpOption<SourceLocation> r, Fable.AST.Fable.Type t, ReplaceCallInfo i) : base()
            {
                this.Factory = factory;
                this.Compiler = com;
                this.ctx = ctx;
                this.Location = r;
                this.Type = t;
                this.CallInfo = i;
            }
            /// <summary>
            /// Passes all seven stored and supplied values to observable and returns its optional
            /// expression unchanged.
            /// </summary>
            public override FSharpOption<Expr> Invoke(FSharpOption<Expr> thisArg, FSharpList<Expr> args) => observable(this.Compiler, this.ctx, this.Location, this.Type, this.CallInfo, thisArg, args);
        }
        /// <summary>
        /// Factory whose invokers lead to types; it works in the same two stages as the event
        /// factories.
        /// </summary>
        [Serializable]
        internal sealed class TypesFactory : OptimizedClosures.FSharpFunc<IFableCompiler, Context, FSharpOption<SourceLocation>, Fable.AST.Fable.Type, ReplaceCallInfo, FSharpFunc<FSharpOption<Expr>, FSharpFunc<FSharpList<Expr>, FSharpOption<Expr>>>>
        {
            [DebuggerNonUserCode()]
            internal TypesFactory()
            {
            }
            /// <summary>
            /// Captures com, ctx, r, t and i in a new TypesInvoker without running types yet.
            /// </summary>
            [DebuggerNonUserCode()]
            public override FSharpFunc<FSharpOption<Expr>, FSharpFunc<FSharpList<Expr>, FSharpOption<Expr>>> Invoke(IFableCompiler com, Context ctx, FSharpOption<SourceLocation> r, Fable.AST.Fable.Type t, ReplaceCallInfo i) => new TypesInvoker(this, com, ctx, r, t, i);
            internal static readonly TypesFactory Instance = new TypesFactory();
        }
        /// <summary>
        /// Keeps the five leading values for a later types call.
        /// </summary>
        [Serializable]
        internal sealed class TypesInvoker : OptimizedClosures.FSharpFunc<FSharpOption<Expr>, FSharpList<Expr>, FSharpOption<Expr>>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public TypesFactory Factory;
            public IFableCompiler Compiler;
            public Context ctx;
            public FSharpOption<SourceLocation> Location;
            public Fable.AST.Fable.Type Type;
            public ReplaceCallInfo CallInfo;
            [DebuggerNonUserCode()]
            internal TypesInvoker(TypesFactory factory, IFableCompiler com, Context ctx, FSharpOption<SourceLocation> r, Fable.AST.Fable.Type t, ReplaceCallInfo i) : base()
            {
                this.Factory = factory;
                this.Compiler = com;
                this.ctx = ctx;
                this.Location = r;
                this.Type = t;
                this.CallInfo = i;
            }
            /// <summary>
            /// Completes the call to types. Given values captured as (com, ctx, r, t, i), applying
            /// this to Some x and an empty list runs types(com, ctx, r, t, i, Some x, []).
            /// </summary>
            public override FSharpOption<Expr> Invoke(FSharpOption<Expr> thisArg, FSharpList<Expr> args) => types(this.Compiler, this.ctx, this.Location, this.Type, this.CallInfo, thisArg, args);
        }
        /// <summary>
        /// A second stateless factory for types, with behaviour identical to TypesFactory.
        /// </summary>
        [Serializable]
        internal sealed class TypesOptionFactory : OptimizedClosures.FSharpFunc<IFableCompiler, Context, FSharpOption<SourceLocation>, Fable.AST.Fable.Type, ReplaceCallInfo, FSharpFunc<FSharpOption<Expr>, FSharpFunc<FSharpList<Expr>, FSharpOption<Expr>>>>
        {
            [DebuggerNonUserCode()]
            internal TypesOptionFactory()
            {
            }
            /// <summary>
            /// Returns a new TypesOptionInvoker for each five-argument application, so captured
            /// values never leak between calls.
            /// </summary>
            [DebuggerNonUserCode()]
            public override FSharpFunc<FSharpOption<Expr>, FSharpFunc<FSharpList<Expr>, FSharpOption<Expr>>> Invoke(IFableCompiler com, Context ctx, FSharpOption<SourceLocation> r, Fable.AST.Fable.Type t, ReplaceCallInfo i) => new TypesOptionInvoker(this, com, ctx, r, t, i);
            internal static readonly TypesOptionFactory Instance = new TypesOptionFactory();
        }
        /// <summary>
        /// Holds the five leading values for a pending types call reached through
        /// TypesOptionFactory.
        /// </summary>
        [Serializable]
        internal sealed class TypesOptionInvoker : OptimizedClosures.FSharpFunc<FSharpOption<Expr>, FSharpList<Expr>, FSharpOption<Expr>>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public TypesOptionFactory Factory;
            public IFableCompiler Compiler;
            public Context ctx;
            public FSharpOption<SourceLocation> Location;
            public Fable.AST.Fable.Type Type;
            public ReplaceCallInfo CallInfo;
            [DebuggerNonUserCode()]
            internal TypesOptionInvoker(TypesOptionFactory factory, IFableCompiler com, Context ctx, FSharpOption<SourceLocation> r, Fable.AST.Fable.Type t, ReplaceCallInfo i) : base()
            {
                this.Factory = factory;
                this.Compiler = com;
                this.ctx = ctx;
                this.Location = r;
                this.Type = t;
                this.CallInfo = i;
            }
            /// <summary>
            /// Forwards to the same types function as TypesInvoker, so the two entry points give
            /// the same result for the same inputs.
            /// </summary>
            public override FSharpOption<Expr> Invoke(FSharpOption<Expr> thisArg, FSharpList<Expr> args) => types(this.Compiler, this.ctx, this.Location, this.Type, this.CallInfo, thisArg, args);
        }
        [Serializable]
        internal sealed partial class ReplaceThunk : FSharpFunc<Unit, FSharpOption<Expr>>
        {
            /// <summary>
            /// Unlike the invokers, this closure holds all seven values at once, including thisArg
            /// and args, so it needs only a unit argument when applied. These fields hold the
            /// compiler, context, location, type, call info, this argument and argument list, in
            /// that order.
            /// </summary>
            public IFableCompiler Compiler;
            public Context ctx;
            public FSharpOption<SourceLocation> Location;
            public Fable.AST.Fable.Type Type;
            public ReplaceCallInfo info;
            public FSharpOption<Expr> thisArg;
            public FSharpList<Expr> args;
            /// <summary>
            /// Carries no factory reference; it is built directly with every value it needs.
            /// </summary>
            [DebuggerNonUserCode()]
            internal ReplaceThunk(IFableCompiler com, Context ctx, FSharpOption<SourceLocation> r, Fable.AST.Fable.Type t, ReplaceCallInfo info, FSharpOption<Expr> thisArg, FSharpList<Expr> args) : base()
            {
                // Assigns each parameter to its field one to one; info, thisArg and args keep
                // their parameter names as field names.
                this.Compiler = com;
                this.ctx = ctx;
                this.Location = r;
                this.Type = t;
                this.info = info;
                this.thisArg = thisArg;
                this.args = args;
            }
        }
    }
}
