/*
 * Represents several call-replacement handlers as F# closures that are applied in two stages. Each
 * factory is a stateless singleton. Its five-argument Invoke captures the compiler, context,
 * source location, result type and call info into a new call object. That object's two-argument
 * Invoke then supplies the optional receiver expression and the argument list, and passes all
 * seven values, in the same order, to one static Replacements function. Because the call classes
 * derive from the two-argument OptimizedClosures base, a caller holding them as curried F#
 * functions can still pass both remaining arguments in one step.
 */
using System;
using System.Diagnostics;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;
using Fable.AST;
using Fable.AST.Fable;
using Fable.Transforms.FSharp2Fable;

namespace Fable.Transforms.Py
{
    public static partial class Replacements
    {
        /// <summary>
        /// Second-stage closure for Guid replacements. It holds the five values captured when it
        /// was built and, when applied to a receiver and arguments, delegates to guids.
        /// Serializable means the captured fields travel with it.
        /// </summary>
        [Serializable]
        internal sealed class GuidsCall<TCompiler> : OptimizedClosures.FSharpFunc<FSharpOption<Expr>, FSharpList<Expr>, FSharpOption<Expr>> where TCompiler : IFableCompiler
        {
            /// <summary>
            /// Back-reference to the factory that built this closure. The attribute hides it from
            /// the debugger's variable windows, and Invoke does not read it.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Replacements.GuidsCallFactory<TCompiler> Factory;
            /// <summary>
            /// Kept as the generic parameter rather than the interface, so the concrete compiler
            /// type flows unchanged into guids.
            /// </summary>
            public TCompiler Compiler;
            /// <summary>
            /// Translation context in effect at the call site being replaced.
            /// </summary>
            public Context ctx;
            /// <summary>
            /// Source range of the original call, or None when it has none; forwarded as is.
            /// </summary>
            public FSharpOption<SourceLocation> Location;
            /// <summary>
            /// Type the replacement expression is expected to have.
            /// </summary>
            public Fable.AST.Fable.Type ResultType;
            /// <summary>
            /// Describes the method call being replaced and is handed to guids untouched.
            /// </summary>
            public ReplaceCallInfo CallInfo;
            /// <summary>
            /// Internal, so instances come from factory code in this assembly. The factory is
            /// passed first, and the other parameters map one-to-one onto the fields.
            /// </summary>
            [DebuggerNonUserCode]
            internal GuidsCall(Replacements.GuidsCallFactory<TCompiler> factory, TCompiler com, Context ctx, FSharpOption<SourceLocation> r, Fable.AST.Fable.Type t, ReplaceCallInfo i)
            {
                this.Factory = factory;
                this.Compiler = com;
                this.ctx = ctx;
                this.Location = r;
                this.ResultType = t;
                this.CallInfo = i;
            }
            /// <summary>
            /// Direct two-argument entry point: applying thisArg and args together avoids the
            /// intermediate partial closure that the curried form would allocate. No handling is
            /// added here, so a None result or an exception from guids reaches the caller
            /// unchanged.
            /// </summary>
            public override FSharpOption<Expr> Invoke(FSharpOption<Expr> thisArg, FSharpList<Expr> args)
            {
                // The five captured values come first and thisArg and args last. This order must
                // match the parameter order of guids.
                return Replacements.guids(
                  Compiler,
                  ctx,
                  Location,
                  ResultType,
                  CallInfo,
                  thisArg,
                  args
                );
            }
        }

        /// <summary>
        /// First stage for TimeSpan replacements. It has no fields, so one shared instance serves
        /// every call. Invoke returns a TimeSpansCall that still waits for the receiver and
        /// argument list.
        /// </summary>
        [Serializable]
        internal sealed class TimeSpansFactory<TCompiler> : OptimizedClosures.FSharpFunc<TCompiler, Context, FSharpOption<SourceLocation>, Fable.AST.Fable.Type, ReplaceCallInfo, FSharpFunc<FSharpOption<Expr>, FSharpFunc<FSharpList<Expr>, FSharpOption<Expr>>>> where TCompiler : IFableCompiler
        {
            /// <summary>
            /// Parameterless and internal. Code elsewhere uses the static Instance rather than
            /// constructing new factories.
            /// </summary>
            [DebuggerNonUserCode]
            internal TimeSpansFactory()
            {
            }
            /// <summary>
            /// Builds a fresh closure on every call, since each captures a different context and
            /// call info. For example, Invoke(com, ctx, None, t, i) yields a TimeSpansCall whose
            /// Location is None and whose other fields are exactly those arguments.
            /// </summary>
            [DebuggerNonUserCode]
            public override FSharpFunc<FSharpOption<Expr>, FSharpFunc<FSharpList<Expr>, FSharpOption<Expr>>> Invoke(TCompiler com, Context ctx, FSharpOption<SourceLocation> r, Fable.AST.Fable.Type t, ReplaceCallInfo i)
            {
                // Passes itself as the back-reference, then the five values in field order.
                return new Replacements.TimeSpansCall<TCompiler>(
                  this,
                  com,
                  ctx,
                  r,
                  t,
                  i
                );
            }

            /// <summary>
            /// A static field of a generic class, so each TCompiler instantiation gets its own
            /// singleton, created once during that type's static initialization.
            /// </summary>
            internal static readonly TimeSpansFactory<TCompiler> Instance = new Replacements.TimeSpansFactory<TCompiler>();
        }

        /// <summary>
        /// Second stage for TimeSpan replacements, created only through TimeSpansFactory.Invoke.
        /// </summary>
        [Serializable]
        internal sealed class TimeSpansCall<TCompiler> : OptimizedClosures.FSharpFunc<FSharpOption<Expr>, FSharpList<Expr>, FSharpOption<Expr>> where TCompiler : IFableCompiler
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Replacements.TimeSpansFactory<TCompiler> Factory;
            /// <summary>
            /// These fields hold the same kinds of values as those in GuidsCall and are assigned
            /// once in the constructor.
            /// </summary>
            public TCompiler Compiler;
            public Context ctx;
            public FSharpOption<SourceLocation> Location;
            public Fable.AST.Fable.Type ResultType;
            public ReplaceCallInfo CallInfo;
            /// <summary>
            /// Stores each argument in its matching field without validation, so null references
            /// are kept as given.
            /// </summary>
            [DebuggerNonUserCode]
            internal TimeSpansCall(Replacements.TimeSpansFactory<TCompiler> factory, TCompiler com, Context ctx, FSharpOption<SourceLocation> r, Fable.AST.Fable.Type t, ReplaceCallInfo i)
            {
                this.Factory = factory;
                this.Compiler = com;
                this.ctx = ctx;
                this.Location = r;
                this.ResultType = t;
                this.CallInfo = i;
            }
            /// <summary>
            /// Tracing one call: if the factory captured (com, ctx, r, t, i) and this is applied to
            /// (None, [a; b]), the result is timeSpans(com, ctx, r, t, i, None, [a; b]).
            /// </summary>
            public override FSharpOption<Expr> Invoke(FSharpOption<Expr> thisArg, FSharpList<Expr> args)
            {
                // Argument order mirrors the parameter order of timeSpans: the captured values
                // first, then the receiver and the arguments.
                return Replacements.timeSpans(
                  Compiler,
                  ctx,
                  Location,
                  ResultType,
                  CallInfo,
                  thisArg,
                  args
                );
            }
        }

        /// <summary>
        /// First stage for date replacements. Its only state is the shared Instance.
        /// </summary>
        [Serializable]
        internal sealed class DatesFactory<TCompiler> : OptimizedClosures.FSharpFunc<TCompiler, Context, FSharpOption<SourceLocation>, Fable.AST.Fable.Type, ReplaceCallInfo, FSharpFunc<FSharpOption<Expr>, FSharpFunc<FSharpList<Expr>, FSharpOption<Expr>>>> where TCompiler : IFableCompiler
        {
            /// <summary>
            /// Kept internal, with the singleton below as the usual entry.
            /// </summary>
            [DebuggerNonUserCode]
            internal DatesFactory()
            {
            }
            /// <summary>
            /// Each call allocates a new DatesCall bound to the given context; nothing is cached
            /// between calls.
            /// </summary>
            [DebuggerNonUserCode]
            public override FSharpFunc<FSharpOption<Expr>, FSharpFunc<FSharpList<Expr>, FSharpOption<Expr>>> Invoke(TCompiler com, Context ctx, FSharpOption<SourceLocation> r, Fable.AST.Fable.Type t, ReplaceCallInfo i)
            {
                return new Replacements.DatesCall<TCompiler>(
                  this,
                  com,
                  ctx,
                  r,
                  t,
                  i
                );
            }

            /// <summary>
            /// One instance per TCompiler type argument, shared by all callers using that type.
            /// </summary>
            internal static readonly DatesFactory<TCompiler> Instance = new Replacements.DatesFactory<TCompiler>();
        }

        /// <summary>
        /// Second stage for date replacements; its captured fields are forwarded to dates when it
        /// is applied.
        /// </summary>
        [Serializable]
        internal sealed class DatesCall<TCompiler> : OptimizedClosures.FSharpFunc<FSharpOption<Expr>, FSharpList<Expr>, FSharpOption<Expr>> where TCompiler : IFableCompiler
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Replacements.DatesFactory<TCompiler> Factory;
            /// <summary>
            /// Holds the concrete compiler type, like the matching fields in the other call
            /// classes.
            /// </summary>
            public TCompiler Compiler;
            public Context ctx;
            public FSharpOption<SourceLocation> Location;
            public Fable.AST.Fable.Type ResultType;
            public ReplaceCallInfo CallInfo;
            /// <summary>
            /// Internal constructor reached through DatesFactory.Invoke, which passes itself as the
            /// factory.
            /// </summary>
            [DebuggerNonUserCode]
            internal DatesCall(Replacements.DatesFactory<TCompiler> factory, TCompiler com, Context ctx, FSharpOption<SourceLocation> r, Fable.AST.Fable.Type t, ReplaceCallInfo i)
            {
                this.Factory = factory;
                this.Compiler = com;
                this.ctx = ctx;
                this.Location = r;
                this.ResultType = t;
                this.CallInfo = i;
            }
            /// <summary>
            /// Applies receiver and arguments in one call. The optional receiver is None for a call
            /// that has no instance, and args may be empty.
            /// </summary>
            public override FSharpOption<Expr> Invoke(FSharpOption<Expr> thisArg, FSharpList<Expr> args)
            {
                // The seven values reach dates in the same order as in the other forwarders.
                return Replacements.dates(
                  Compiler,
                  ctx,
                  Location,
                  ResultType,
                  CallInfo,
                  thisArg,
                  args
                );
            }
        }

        /// <summary>
        /// Same shape as DatesFactory but builds DatesAltCall objects. Being a distinct type, it
        /// has its own singleton Instance.
        /// </summary>
        [Serializable]
        internal sealed class DatesAltFactory<TCompiler> : OptimizedClosures.FSharpFunc<TCompiler, Context, FSharpOption<SourceLocation>, Fable.AST.Fable.Type, ReplaceCallInfo, FSharpFunc<FSharpOption<Expr>, FSharpFunc<FSharpList<Expr>, FSharpOption<Expr>>>> where TCompiler : IFableCompiler
        {
            [DebuggerNonUserCode]
            internal DatesAltFactory()
            {
            }
            /// <summary>
            /// Returns a DatesAltCall capturing the five values, in the same way as
            /// DatesFactory.Invoke.
            /// </summary>
            [DebuggerNonUserCode]
            public override FSharpFunc<FSharpOption<Expr>, FSharpFunc<FSharpList<Expr>, FSharpOption<Expr>>> Invoke(TCompiler com, Context ctx, FSharpOption<SourceLocation> r, Fable.AST.Fable.Type t, ReplaceCallInfo i)
            {
                return new Replacements.DatesAltCall<TCompiler>(
                  this,
                  com,
                  ctx,
                  r,
                  t,
                  i
                );
            }

            /// <summary>
            /// Separate static singleton for this factory type and each TCompiler.
            /// </summary>
            internal static readonly DatesAltFactory<TCompiler> Instance = new Replacements.DatesAltFactory<TCompiler>();
        }

        /// <summary>
        /// Second stage built by DatesAltFactory. Its Invoke also targets dates.
        /// </summary>
        [Serializable]
        internal sealed class DatesAltCall<TCompiler> : OptimizedClosures.FSharpFunc<FSharpOption<Expr>, FSharpList<Expr>, FSharpOption<Expr>> where TCompiler : IFableCompiler
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Replacements.DatesAltFactory<TCompiler> Factory;
            public TCompiler Compiler;
            public Context ctx;
            public FSharpOption<SourceLocation> Location;
            public Fable.AST.Fable.Type ResultType;
            public ReplaceCallInfo CallInfo;
            /// <summary>
            /// Stores the factory and the five captured values in their matching fields.
            /// </summary>
            [DebuggerNonUserCode]
            internal DatesAltCall(Replacements.DatesAltFactory<TCompiler> factory, TCompiler com, Context ctx, FSharpOption<SourceLocation> r, Fable.AST.Fable.Type t, ReplaceCallInfo i)
            {
                this.Factory = factory;
                this.Compiler = com;
                this.ctx = ctx;
                this.Location = r;
                this.ResultType = t;
                this.CallInfo = i;
            }
            /// <summary>
            /// Forwards to dates, so for the same captured values and arguments it yields the same
            /// expression as DatesCall.
            /// </summary>
            public override FSharpOption<Expr> Invoke(FSharpOption<Expr> thisArg, FSharpList<Expr> args)
            {
                return Replacements.dates(
                  Compiler,
                  ctx,
                  Location,
                  ResultType,
                  CallInfo,
                  thisArg,
                  args
                );
            }
        }

        /// <summary>
        /// First stage for timer replacements. It captures nothing itself and hands the five values
        /// to a new TimersCall.
        /// </summary>
        [Serializable]
        internal sealed class TimersFactory<TCompiler> : OptimizedClosures.FSharpFunc<TCompiler, Context, FSharpOption<SourceLocation>, Fable.AST.Fable.Type, ReplaceCallInfo, FSharpFunc<FSharpOption<Expr>, FSharpFunc<FSharpList<Expr>, FSharpOption<Expr>>>> where TCompiler : IFableCompiler
        {
            [DebuggerNonUserCode]
            internal TimersFactory()
            {
            }
            /// <summary>
            /// A new TimersCall is allocated on each call, since every one is bound to its own call
            /// info and location.
            /// </summary>
            [DebuggerNonUserCode]
            public override FSharpFunc<FSharpOption<Expr>, FSharpFunc<FSharpList<Expr>, FSharpOption<Expr>>> Invoke(TCompiler com, Context ctx, FSharpOption<SourceLocation> r, Fable.AST.Fable.Type t, ReplaceCallInfo i)
            {
                return new Replacements.TimersCall<TCompiler>(
                  this,
                  com,
                  ctx,
                  r,
                  t,
                  i
                );
            }

            /// <summary>
            /// Lazily created singleton, shared per TCompiler instantiation.
            /// </summary>
            internal static readonly TimersFactory<TCompiler> Instance = new Replacements.TimersFactory<TCompiler>();
        }

        /// <summary>
        /// Second stage for timer replacements, forwarding to timers.
        /// </summary>
        [Serializable]
        internal sealed class TimersCall<TCompiler> : OptimizedClosures.FSharpFunc<FSharpOption<Expr>, FSharpList<Expr>, FSharpOption<Expr>> where TCompiler : IFableCompiler
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Replacements.TimersFactory<TCompiler> Factory;
            public TCompiler Compiler;
            public Context ctx;
            public FSharpOption<SourceLocation> Location;
            public Fable.AST.Fable.Type ResultType;
            public ReplaceCallInfo CallInfo;
            /// <summary>
            /// Internal constructor: the factory comes first, followed by the five values that
            /// Invoke later forwards.
            /// </summary>
            [DebuggerNonUserCode]
            internal TimersCall(Replacements.TimersFactory<TCompiler> factory, TCompiler com, Context ctx, FSharpOption<SourceLocation> r, Fable.AST.Fable.Type t, ReplaceCallInfo i)
            {
                this.Factory = factory;
                this.Compiler = com;
                this.ctx = ctx;
                this.Location = r;
                this.ResultType = t;
                this.CallInfo = i;
            }
            /// <summary>
            /// Passes thisArg and args straight through after the captured values. Whatever timers
            /// returns, Some or None, is returned as is.
            /// </summary>
            public override FSharpOption<Expr> Invoke(FSharpOption<Expr> thisArg, FSharpList<Expr> args)
            {
                return Replacements.timers(
                  Compiler,
                  ctx,
                  Location,
                  ResultType,
                  CallInfo,
                  thisArg,
                  args
                );
            }
        }

        /// <summary>
        /// First stage for HashSet replacements. The factory itself carries no state.
        /// </summary>
        [Serializable]
        internal sealed class HashSetsFactory<TCompiler> : OptimizedClosures.FSharpFunc<TCompiler, Context, FSharpOption<SourceLocation>, Fable.AST.Fable.Type, ReplaceCallInfo, FSharpFunc<FSharpOption<Expr>, FSharpFunc<FSharpList<Expr>, FSharpOption<Expr>>>> where TCompiler : IFableCompiler
        {
            [DebuggerNonUserCode]
            internal HashSetsFactory()
            {
            }
            /// <summary>
            /// Invoke builds a HashSetsCall carrying exactly these five values.
            /// </summary>
            [DebuggerNonUserCode]
            public override FSharpFunc<FSharpOption<Expr>, FSharpFunc<FSharpList<Expr>, FSharpOption<Expr>>> Invoke(TCompiler com, Context ctx, FSharpOption<SourceLocation> r, Fable.AST.Fable.Type t, ReplaceCallInfo i)
            {
                return new Replacements.HashSetsCall<TCompiler>(
                  this,
                  com,
                  ctx,
                  r,
                  t,
                  i
                );
            }

            /// <summary>
            /// Singleton instance for each TCompiler.
            /// </summary>
            internal static readonly HashSetsFactory<TCompiler> Instance = new Replacements.HashSetsFactory<TCompiler>();
        }

        /// <summary>
        /// Second stage for HashSet replacements, delegating to hashSets.
        /// </summary>
        [Serializable]
        internal sealed class HashSetsCall<TCompiler> : OptimizedClosures.FSharpFunc<FSharpOption<Expr>, FSharpList<Expr>, FSharpOption<Expr>> where TCompiler : IFableCompiler
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Replacements.HashSetsFactory<TCompiler> Factory;
            public TCompiler Compiler;
            public Context ctx;
            public FSharpOption<SourceLocation> Location;
            public Fable.AST.Fable.Type ResultType;
            public ReplaceCallInfo CallInfo;
            /// <summary>
            /// Captures the factory and the five values without changing them.
            /// </summary>
            [DebuggerNonUserCode]
            internal HashSetsCall(Replacements.HashSetsFactory<TCompiler> factory, TCompiler com, Context ctx, FSharpOption<SourceLocation> r, Fable.AST.Fable.Type t, ReplaceCallInfo i)
            {
                this.Factory = factory;
                this.Compiler = com;
                this.ctx = ctx;
                this.Location = r;
                this.ResultType = t;
                this.CallInfo = i;
            }
            /// <summary>
            /// Calls hashSets with the captured values first, then the receiver and arguments.
            /// </summary>
            public override FSharpOption<Expr> Invoke(FSharpOption<Expr> thisArg, FSharpList<Expr> args)
            {
                return Replacements.hashSets(
                  Compiler,
                  ctx,
                  Location,
                  ResultType,
                  CallInfo,
                  thisArg,
                  args
                );
            }
        }

        /// <summary>
        /// First stage for Dictionary replacements. It follows the same two-stage pattern as the
        /// other factories.
        /// </summary>
        [Serializable]
        internal sealed class DictionariesFactory<TCompiler> : OptimizedClosures.FSharpFunc<TCompiler, Context, FSharpOption<SourceLocation>, Fable.AST.Fable.Type, ReplaceCallInfo, FSharpFunc<FSharpOption<Expr>, FSharpFunc<FSharpList<Expr>, FSharpOption<Expr>>>> where TCompiler : IFableCompiler
        {
            [DebuggerNonUserCode]
            internal DictionariesFactory()
            {
            }
            /// <summary>
            /// Returns a new DictionariesCall bound to these five values.
            /// </summary>
            [DebuggerNonUserCode]
            public override FSharpFunc<FSharpOption<Expr>, FSharpFunc<FSharpList<Expr>, FSharpOption<Expr>>> Invoke(TCompiler com, Context ctx, FSharpOption<SourceLocation> r, Fable.AST.Fable.Type t, ReplaceCallInfo i)
            {
                return new Replacements.DictionariesCall<TCompiler>(
                  this,
                  com,
                  ctx,
                  r,
                  t,
                  i
                );
            }

            /// <summary>
            /// Shared instance per TCompiler; reusing it avoids allocating a factory for each call.
            /// </summary>
            internal static readonly DictionariesFactory<TCompiler> Instance = new Replacements.DictionariesFactory<TCompiler>();
        }

        /// <summary>
        /// Second stage for Dictionary replacements, forwarding to dictionaries.
        /// </summary>
        [Serializable]
        internal sealed class DictionariesCall<TCompiler> : OptimizedClosures.FSharpFunc<FSharpOption<Expr>, FSharpList<Expr>, FSharpOption<Expr>> where TCompiler : IFableCompiler
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Replacements.DictionariesFactory<TCompiler> Factory;
            public TCompiler Compiler;
            public Context ctx;
            public FSharpOption<SourceLocation> Location;
            public Fable.AST.Fable.Type ResultType;
            public ReplaceCallInfo CallInfo;
            /// <summary>
            /// Stores the factory back-reference and the captured values in field order.
            /// </summary>
            [DebuggerNonUserCode]
            internal DictionariesCall(Replacements.DictionariesFactory<TCompiler> factory, TCompiler com, Context ctx, FSharpOption<SourceLocation> r, Fable.AST.Fable.Type t, ReplaceCallInfo i)
            {
                this.Factory = factory;
                this.Compiler = com;
                this.ctx = ctx;
                this.Location = r;
                this.ResultType = t;
                this.CallInfo = i;
            }
            /// <summary>
            /// An empty args list and a None thisArg are passed through unchanged; any handling of
            /// those cases happens in dictionaries.
            /// </summary>
            public override FSharpOption<Expr> Invoke(FSharpOption<Expr> thisArg, FSharpList<Expr> args)
            {
                return Replacements.dictionaries(
                  Compiler,
                  ctx,
                  Location,
                  ResultType,
                  CallInfo,
                  thisArg,
                  args
                );
            }
        }

        /// <summary>
        /// First stage that builds EmptyCall closures, following the same pattern as the other
        /// factories.
        /// </summary>
        [Serializable]
        internal sealed class EmptyCallFactory<TCompiler> : OptimizedClosures.FSharpFunc<TCompiler, Context, FSharpOption<SourceLocation>, Fable.AST.Fable.Type, ReplaceCallInfo, FSharpFunc<FSharpOption<Expr>, FSharpFunc<FSharpList<Expr>, FSharpOption<Expr>>>> where TCompiler : IFableCompiler
        {
            [DebuggerNonUserCode]
            internal EmptyCallFactory()
            {
            }
            /// <summary>
            /// Creates an EmptyCall carrying the five values.
            /// </summary>
            [DebuggerNonUserCode]
            public override FSharpFunc<FSharpOption<Expr>, FSharpFunc<FSharpList<Expr>, FSharpOption<Expr>>> Invoke(TCompiler com, Context ctx, FSharpOption<SourceLocation> r, Fable.AST.Fable.Type t, ReplaceCallInfo i)
            {
                return new Replacements.EmptyCall<TCompiler>(
                  this,
                  com,
                  ctx,
                  r,
                  t,
                  i
                );
            }

            /// <summary>
            /// Per-TCompiler singleton, like the other factories' Instance fields.
            /// </summary>
            internal static readonly EmptyCallFactory<TCompiler> Instance = new Replacements.EmptyCallFactory<TCompiler>();
        }

        [Serializable]
        internal sealed partial class EmptyCall<TCompiler> : OptimizedClosures.FSharpFunc<FSharpOption<Expr>, FSharpList<Expr>, FSharpOption<Expr>> where TCompiler : IFableCompiler
        {
            /// <summary>
            /// EmptyCall is declared partial. These fields receive the factory back-reference and
            /// the values captured by EmptyCallFactory.Invoke.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Replacements.EmptyCallFactory<TCompiler> Factory;
            /// <summary>
            /// Concrete compiler captured at the first stage.
            /// </summary>
            public TCompiler Compiler;
            public Context ctx;
            /// <summary>
            /// Source location of the replaced call, or None.
            /// </summary>
            public FSharpOption<SourceLocation> Location;
            public Fable.AST.Fable.Type ResultType;
            /// <summary>
            /// Information about the call being replaced, stored as given.
            /// </summary>
            public ReplaceCallInfo CallInfo;
        }
    }
}
