/*
 * Turns F# curried replacement functions into objects. There is one factory per family: timers,
 * time spans, hash sets, dictionaries, key-value pairs, maps and sets, plus a general replacement.
 * Each factory takes five arguments: the compiler, the context, an optional source location, the
 * expected type and the call info. It returns a new closure that stores those five values. The
 * closure's two-argument Invoke then passes the stored values, the optional this-argument and the
 * argument list to the matching Replacements function. Factories keep no state, so each closed
 * generic type reuses its static Instance. Each closure is tied to the single call it was built
 * for.
 */
using System;
using System.Diagnostics;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Fable.Transforms.JS
{
    public static partial class Replacements
    {
        /// <summary>
        /// Holds the five call-site values a timers factory captures. When given the this-argument
        /// and the argument list, it forwards everything to Replacements.timers. Because it derives
        /// from the two-argument OptimizedClosures base, FSharp.Core can invoke it with both
        /// arguments at once instead of building an intermediate closure after the first.
        /// </summary>
        [Serializable]
        internal sealed class TimersClosure<TCompiler> : OptimizedClosures.FSharpFunc<FSharpOption<Fable.AST.Fable.Expr>, FSharpList<Fable.AST.Fable.Expr>, FSharpOption<Fable.AST.Fable.Expr>> where TCompiler : Transforms.FSharp2Fable.IFableCompiler
        {
            /// <summary>
            /// Points back to the factory that built this closure. It is hidden from debugger
            /// variable windows, and Invoke does not read it.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never
            )]
            public Replacements.TimersFactory2<TCompiler> Creator;
            /// <summary>
            /// These five fields are set once by the constructor. Invoke passes them through
            /// unchanged, so they must describe the same call being replaced.
            /// </summary>
            public TCompiler Compiler;
            public Transforms.FSharp2Fable.Context ctx;
            public FSharpOption<Fable.AST.SourceLocation> Location;
            public Fable.AST.Fable.Type ExpectedType;
            public AST.Fable.ReplaceCallInfo CallInfo;
            /// <summary>
            /// Stores the arguments in parameter order: creator, compiler, context, location,
            /// expected type, call info. Swapping the order here or in Invoke would pass the wrong
            /// value to Replacements.timers.
            /// </summary>
            [DebuggerNonUserCode
            ]
            internal TimersClosure(Replacements.TimersFactory2<TCompiler> creator, TCompiler com, Transforms.FSharp2Fable.Context ctx, FSharpOption<Fable.AST.SourceLocation> r, Fable.AST.Fable.Type t, AST.Fable.ReplaceCallInfo i)
            {
                this.Creator = creator;
                this.Compiler = com;
                this.ctx = ctx;
                this.Location = r;
                this.ExpectedType = t;
                this.CallInfo = i;
            }
            /// <summary>
            /// Completes the curried call. The five stored values come first, then thisArg, then
            /// args, matching the seven-parameter order of Replacements.timers. Its optional
            /// expression is returned as is, without inspection.
            /// </summary>
            public override FSharpOption<Fable.AST.Fable.Expr> Invoke(FSharpOption<Fable.AST.Fable.Expr> thisArg, FSharpList<Fable.AST.Fable.Expr> args)
            {
                // Copies each field into a local before the call. The call then receives exactly
                // these values, in the same positions used by the sibling closures.
                TCompiler compiler = this.Compiler;
                Transforms.FSharp2Fable.Context context = this.ctx;
                FSharpOption<AST.SourceLocation> location = this.Location;
                Fable.AST.Fable.Type type = this.ExpectedType;
                AST.Fable.ReplaceCallInfo callInfo = this.CallInfo;
                return Replacements.timers(compiler, context, location, type, callInfo, thisArg, args);
            }
        }
        /// <summary>
        /// Takes the same five inputs as the other factories and returns a closure that will later
        /// call Replacements.timeSpans. It holds no fields of its own, so one instance can serve
        /// every call.
        /// </summary>
        [Serializable]
        internal sealed class TimeSpansFactory2<TCompiler> : OptimizedClosures.FSharpFunc<TCompiler, Transforms.FSharp2Fable.Context, FSharpOption<AST.SourceLocation>, Fable.AST.Fable.Type, AST.Fable.ReplaceCallInfo, FSharpFunc<FSharpOption<Fable.AST.Fable.Expr>, FSharpFunc<FSharpList<Fable.AST.Fable.Expr>, FSharpOption<Fable.AST.Fable.Expr>>>> where TCompiler : Transforms.FSharp2Fable.IFableCompiler
        {
            /// <summary>
            /// Empty and internal. Outside the assembly, instances come only from the static
            /// Instance field below.
            /// </summary>
            [DebuggerNonUserCode
            ]
            internal TimeSpansFactory2()
            {
            }
            /// <summary>
            /// Supplies the first five arguments of the curried function. For example, Invoke(com,
            /// ctx, r, t, i) yields a closure f, and f(thisArg, args) becomes
            /// Replacements.timeSpans(com, ctx, r, t, i, thisArg, args).
            /// </summary>
            [DebuggerNonUserCode
            ]
            public override FSharpFunc<FSharpOption<Fable.AST.Fable.Expr>, FSharpFunc<FSharpList<Fable.AST.Fable.Expr>, FSharpOption<Fable.AST.Fable.Expr>>> Invoke(TCompiler com, Transforms.FSharp2Fable.Context ctx, FSharpOption<AST.SourceLocation> r, Fable.AST.Fable.Type t, AST.Fable.ReplaceCallInfo i)
            {
                // Passes this factory as creator along with the five values. Each call builds a
                // fresh closure, so closures from different call sites do not share captured
                // state.
                return new Replacements.TimeSpansClosure<TCompiler>(this, com, ctx, r, t, i);
            }

            /// <summary>
            /// One instance exists per closed TCompiler type, because C# gives each generic
            /// instantiation its own static field. The instance for one compiler type is a
            /// different object from the instance for another.
            /// </summary>
            internal static readonly Replacements.TimeSpansFactory2<TCompiler> Instance = new Replacements.TimeSpansFactory2<TCompiler>();
        }
        /// <summary>
        /// Stores one call site's compiler, context, location, expected type and call info. Invoke
        /// hands them, together with the this-argument and arguments, to Replacements.timeSpans.
        /// </summary>
        [Serializable]
        internal sealed class TimeSpansClosure<TCompiler> : OptimizedClosures.FSharpFunc<FSharpOption<Fable.AST.Fable.Expr>, FSharpList<Fable.AST.Fable.Expr>, FSharpOption<Fable.AST.Fable.Expr>> where TCompiler : Transforms.FSharp2Fable.IFableCompiler
        {
            /// <summary>
            /// Refers to the TimeSpansFactory2 that created this closure. It is kept out of
            /// debugger displays.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never
            )]
            public Replacements.TimeSpansFactory2<TCompiler> Creator;
            /// <summary>
            /// Set only by the constructor. Invoke reads these fields but never writes them.
            /// </summary>
            public TCompiler Compiler;
            public Transforms.FSharp2Fable.Context ctx;
            public FSharpOption<Fable.AST.SourceLocation> Location;
            public Fable.AST.Fable.Type ExpectedType;
            public AST.Fable.ReplaceCallInfo CallInfo;
            /// <summary>
            /// The parameters r, t and i become Location, ExpectedType and CallInfo. The fields
            /// carry clearer names than the parameters.
            /// </summary>
            [DebuggerNonUserCode
            ]
            internal TimeSpansClosure(Replacements.TimeSpansFactory2<TCompiler> creator, TCompiler com, Transforms.FSharp2Fable.Context ctx, FSharpOption<Fable.AST.SourceLocation> r, Fable.AST.Fable.Type t, AST.Fable.ReplaceCallInfo i)
            {
                this.Creator = creator;
                this.Compiler = com;
                this.ctx = ctx;
                this.Location = r;
                this.ExpectedType = t;
                this.CallInfo = i;
            }
            /// <summary>
            /// Passes thisArg and args straight through after the five captured values. When
            /// thisArg is None, that None reaches Replacements.timeSpans unchanged.
            /// </summary>
            public override FSharpOption<Fable.AST.Fable.Expr> Invoke(FSharpOption<Fable.AST.Fable.Expr> thisArg, FSharpList<Fable.AST.Fable.Expr> args)
            {
                TCompiler compiler = this.Compiler;
                Transforms.FSharp2Fable.Context context = this.ctx;
                FSharpOption<AST.SourceLocation> location = this.Location;
                Fable.AST.Fable.Type type = this.ExpectedType;
                AST.Fable.ReplaceCallInfo callInfo = this.CallInfo;
                return Replacements.timeSpans(compiler, context, location, type, callInfo, thisArg, args);
            }
        }
        /// <summary>
        /// Produces hash-set closures. Its Invoke only allocates a HashSetsClosure, and the actual
        /// translation work waits until that closure receives its last two arguments.
        /// </summary>
        [Serializable]
        internal sealed class HashSetsFactory2<TCompiler> : OptimizedClosures.FSharpFunc<TCompiler, Transforms.FSharp2Fable.Context, FSharpOption<AST.SourceLocation>, Fable.AST.Fable.Type, AST.Fable.ReplaceCallInfo, FSharpFunc<FSharpOption<Fable.AST.Fable.Expr>, FSharpFunc<FSharpList<Fable.AST.Fable.Expr>, FSharpOption<Fable.AST.Fable.Expr>>>> where TCompiler : Transforms.FSharp2Fable.IFableCompiler
        {
            [DebuggerNonUserCode
            ]
            internal HashSetsFactory2()
            {
            }
            /// <summary>
            /// Returns the partially applied function. Nothing from Replacements.hashSets runs
            /// until the closure is invoked with thisArg and args.
            /// </summary>
            [DebuggerNonUserCode
            ]
            public override FSharpFunc<FSharpOption<Fable.AST.Fable.Expr>, FSharpFunc<FSharpList<Fable.AST.Fable.Expr>, FSharpOption<Fable.AST.Fable.Expr>>> Invoke(TCompiler com, Transforms.FSharp2Fable.Context ctx, FSharpOption<AST.SourceLocation> r, Fable.AST.Fable.Type t, AST.Fable.ReplaceCallInfo i)
            {
                return new Replacements.HashSetsClosure<TCompiler>(this, com, ctx, r, t, i);
            }

            /// <summary>
            /// Shared singleton for this TCompiler. Because the factory has no fields, sharing it
            /// has no side effects between callers.
            /// </summary>
            internal static readonly Replacements.HashSetsFactory2<TCompiler> Instance = new Replacements.HashSetsFactory2<TCompiler>();
        }
        /// <summary>
        /// The closure created by HashSetsFactory2. It remembers the five call-site values and
        /// forwards to Replacements.hashSets.
        /// </summary>
        [Serializable]
        internal sealed class HashSetsClosure<TCompiler> : OptimizedClosures.FSharpFunc<FSharpOption<Fable.AST.Fable.Expr>, FSharpList<Fable.AST.Fable.Expr>, FSharpOption<Fable.AST.Fable.Expr>> where TCompiler : Transforms.FSharp2Fable.IFableCompiler
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never
            )]
            public Replacements.HashSetsFactory2<TCompiler> Creator;
            public TCompiler Compiler;
            public Transforms.FSharp2Fable.Context ctx;
            public FSharpOption<Fable.AST.SourceLocation> Location;
            public Fable.AST.Fable.Type ExpectedType;
            public AST.Fable.ReplaceCallInfo CallInfo;
            /// <summary>
            /// Copies all six arguments into public fields, including the creator reference.
            /// </summary>
            [DebuggerNonUserCode
            ]
            internal HashSetsClosure(Replacements.HashSetsFactory2<TCompiler> creator, TCompiler com, Transforms.FSharp2Fable.Context ctx, FSharpOption<Fable.AST.SourceLocation> r, Fable.AST.Fable.Type t, AST.Fable.ReplaceCallInfo i)
            {
                this.Creator = creator;
                this.Compiler = com;
                this.ctx = ctx;
                this.Location = r;
                this.ExpectedType = t;
                this.CallInfo = i;
            }
            /// <summary>
            /// For args = [a; b], the call becomes Replacements.hashSets(compiler, context,
            /// location, type, callInfo, thisArg, [a; b]). The list is not changed here.
            /// </summary>
            public override FSharpOption<Fable.AST.Fable.Expr> Invoke(FSharpOption<Fable.AST.Fable.Expr> thisArg, FSharpList<Fable.AST.Fable.Expr> args)
            {
                TCompiler compiler = this.Compiler;
                Transforms.FSharp2Fable.Context context = this.ctx;
                FSharpOption<AST.SourceLocation> location = this.Location;
                Fable.AST.Fable.Type type = this.ExpectedType;
                AST.Fable.ReplaceCallInfo callInfo = this.CallInfo;
                return Replacements.hashSets(compiler, context, location, type, callInfo, thisArg, args);
            }
        }
        /// <summary>
        /// Dictionary member of the family. It returns a DictionariesClosure that captures its five
        /// inputs for a later call to Replacements.dictionaries.
        /// </summary>
        [Serializable]
        internal sealed class DictionariesFactory<TCompiler> : OptimizedClosures.FSharpFunc<TCompiler, Transforms.FSharp2Fable.Context, FSharpOption<AST.SourceLocation>, Fable.AST.Fable.Type, AST.Fable.ReplaceCallInfo, FSharpFunc<FSharpOption<Fable.AST.Fable.Expr>, FSharpFunc<FSharpList<Fable.AST.Fable.Expr>, FSharpOption<Fable.AST.Fable.Expr>>>> where TCompiler : Transforms.FSharp2Fable.IFableCompiler
        {
            [DebuggerNonUserCode
            ]
            internal DictionariesFactory()
            {
            }
            /// <summary>
            /// Captures the compiler, context, location, expected type and call info. The two
            /// remaining arguments are supplied later.
            /// </summary>
            [DebuggerNonUserCode
            ]
            public override FSharpFunc<FSharpOption<Fable.AST.Fable.Expr>, FSharpFunc<FSharpList<Fable.AST.Fable.Expr>, FSharpOption<Fable.AST.Fable.Expr>>> Invoke(TCompiler com, Transforms.FSharp2Fable.Context ctx, FSharpOption<AST.SourceLocation> r, Fable.AST.Fable.Type t, AST.Fable.ReplaceCallInfo i)
            {
                return new Replacements.DictionariesClosure<TCompiler>(this, com, ctx, r, t, i);
            }

            /// <summary>
            /// Reusable factory object. Its private construction path means this field is the usual
            /// way to obtain one.
            /// </summary>
            internal static readonly Replacements.DictionariesFactory<TCompiler> Instance = new Replacements.DictionariesFactory<TCompiler>();
        }
        /// <summary>
        /// Bound to one call site. Invoking it performs the dictionary replacement through
        /// Replacements.dictionaries with the stored values.
        /// </summary>
        [Serializable]
        internal sealed class DictionariesClosure<TCompiler> : OptimizedClosures.FSharpFunc<FSharpOption<Fable.AST.Fable.Expr>, FSharpList<Fable.AST.Fable.Expr>, FSharpOption<Fable.AST.Fable.Expr>> where TCompiler : Transforms.FSharp2Fable.IFableCompiler
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never
            )]
            public Replacements.DictionariesFactory<TCompiler> Creator;
            public TCompiler Compiler;
            public Transforms.FSharp2Fable.Context ctx;
            public FSharpOption<Fable.AST.SourceLocation> Location;
            public Fable.AST.Fable.Type ExpectedType;
            public AST.Fable.ReplaceCallInfo CallInfo;
            /// <summary>
            /// Records the creating factory and the five call-site values.
            /// </summary>
            [DebuggerNonUserCode
            ]
            internal DictionariesClosure(Replacements.DictionariesFactory<TCompiler> creator, TCompiler com, Transforms.FSharp2Fable.Context ctx, FSharpOption<Fable.AST.SourceLocation> r, Fable.AST.Fable.Type t, AST.Fable.ReplaceCallInfo i)
            {
                this.Creator = creator;
                this.Compiler = com;
                this.ctx = ctx;
                this.Location = r;
                this.ExpectedType = t;
                this.CallInfo = i;
            }
            /// <summary>
            /// Forwards to Replacements.dictionaries. The captured values come first, then the
            /// optional this-argument and the argument list.
            /// </summary>
            public override FSharpOption<Fable.AST.Fable.Expr> Invoke(FSharpOption<Fable.AST.Fable.Expr> thisArg, FSharpList<Fable.AST.Fable.Expr> args)
            {
                TCompiler compiler = this.Compiler;
                Transforms.FSharp2Fable.Context context = this.ctx;
                FSharpOption<AST.SourceLocation> location = this.Location;
                Fable.AST.Fable.Type type = this.ExpectedType;
                AST.Fable.ReplaceCallInfo callInfo = this.CallInfo;
                return Replacements.dictionaries(compiler, context, location, type, callInfo, thisArg, args);
            }
        }
        /// <summary>
        /// Key-value pair member of the family. It creates KeyValuePairsClosure instances that call
        /// Replacements.keyValuePairs.
        /// </summary>
        [Serializable]
        internal sealed class KeyValuePairsFactory<TCompiler> : OptimizedClosures.FSharpFunc<TCompiler, Transforms.FSharp2Fable.Context, FSharpOption<AST.SourceLocation>, Fable.AST.Fable.Type, AST.Fable.ReplaceCallInfo, FSharpFunc<FSharpOption<Fable.AST.Fable.Expr>, FSharpFunc<FSharpList<Fable.AST.Fable.Expr>, FSharpOption<Fable.AST.Fable.Expr>>>> where TCompiler : Transforms.FSharp2Fable.IFableCompiler
        {
            [DebuggerNonUserCode
            ]
            internal KeyValuePairsFactory()
            {
            }
            /// <summary>
            /// Allocates one closure per call and leaves all translation work to that closure's
            /// Invoke.
            /// </summary>
            [DebuggerNonUserCode
            ]
            public override FSharpFunc<FSharpOption<Fable.AST.Fable.Expr>, FSharpFunc<FSharpList<Fable.AST.Fable.Expr>, FSharpOption<Fable.AST.Fable.Expr>>> Invoke(TCompiler com, Transforms.FSharp2Fable.Context ctx, FSharpOption<AST.SourceLocation> r, Fable.AST.Fable.Type t, AST.Fable.ReplaceCallInfo i)
            {
                return new Replacements.KeyValuePairsClosure<TCompiler>(this, com, ctx, r, t, i);
            }

            internal static readonly Replacements.KeyValuePairsFactory<TCompiler> Instance = new Replacements.KeyValuePairsFactory<TCompiler>();
        }
        /// <summary>
        /// Stores the five inputs handed to KeyValuePairsFactory so a later two-argument call can
        /// reach Replacements.keyValuePairs.
        /// </summary>
        [Serializable]
        internal sealed class KeyValuePairsClosure<TCompiler> : OptimizedClosures.FSharpFunc<FSharpOption<Fable.AST.Fable.Expr>, FSharpList<Fable.AST.Fable.Expr>, FSharpOption<Fable.AST.Fable.Expr>> where TCompiler : Transforms.FSharp2Fable.IFableCompiler
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never
            )]
            public Replacements.KeyValuePairsFactory<TCompiler> Creator;
            public TCompiler Compiler;
            public Transforms.FSharp2Fable.Context ctx;
            public FSharpOption<Fable.AST.SourceLocation> Location;
            public Fable.AST.Fable.Type ExpectedType;
            public AST.Fable.ReplaceCallInfo CallInfo;
            /// <summary>
            /// Assigns each parameter to its field. Nothing is validated here, so a null context or
            /// type reaches the Replacements function as is.
            /// </summary>
            [DebuggerNonUserCode
            ]
            internal KeyValuePairsClosure(Replacements.KeyValuePairsFactory<TCompiler> creator, TCompiler com, Transforms.FSharp2Fable.Context ctx, FSharpOption<Fable.AST.SourceLocation> r, Fable.AST.Fable.Type t, AST.Fable.ReplaceCallInfo i)
            {
                this.Creator = creator;
                this.Compiler = com;
                this.ctx = ctx;
                this.Location = r;
                this.ExpectedType = t;
                this.CallInfo = i;
            }
            /// <summary>
            /// Reads the stored values and calls Replacements.keyValuePairs. The optional
            /// expression it returns goes back to the caller unchanged.
            /// </summary>
            public override FSharpOption<Fable.AST.Fable.Expr> Invoke(FSharpOption<Fable.AST.Fable.Expr> thisArg, FSharpList<Fable.AST.Fable.Expr> args)
            {
                TCompiler compiler = this.Compiler;
                Transforms.FSharp2Fable.Context context = this.ctx;
                FSharpOption<AST.SourceLocation> location = this.Location;
                Fable.AST.Fable.Type type = this.ExpectedType;
                AST.Fable.ReplaceCallInfo callInfo = this.CallInfo;
                return Replacements.keyValuePairs(compiler, context, location, type, callInfo, thisArg, args);
            }
        }
        /// <summary>
        /// Map member of the family. Its closures forward to Replacements.maps.
        /// </summary>
        [Serializable]
        internal sealed class MapsFactory<TCompiler> : OptimizedClosures.FSharpFunc<TCompiler, Transforms.FSharp2Fable.Context, FSharpOption<AST.SourceLocation>, Fable.AST.Fable.Type, AST.Fable.ReplaceCallInfo, FSharpFunc<FSharpOption<Fable.AST.Fable.Expr>, FSharpFunc<FSharpList<Fable.AST.Fable.Expr>, FSharpOption<Fable.AST.Fable.Expr>>>> where TCompiler : Transforms.FSharp2Fable.IFableCompiler
        {
            [DebuggerNonUserCode
            ]
            internal MapsFactory()
            {
            }
            /// <summary>
            /// For example, Invoke(com, ctx, None, t, i) gives a closure whose stored Location is
            /// None. That None is later passed as the location argument of Replacements.maps.
            /// </summary>
            [DebuggerNonUserCode
            ]
            public override FSharpFunc<FSharpOption<Fable.AST.Fable.Expr>, FSharpFunc<FSharpList<Fable.AST.Fable.Expr>, FSharpOption<Fable.AST.Fable.Expr>>> Invoke(TCompiler com, Transforms.FSharp2Fable.Context ctx, FSharpOption<AST.SourceLocation> r, Fable.AST.Fable.Type t, AST.Fable.ReplaceCallInfo i)
            {
                return new Replacements.MapsClosure<TCompiler>(this, com, ctx, r, t, i);
            }

            internal static readonly Replacements.MapsFactory<TCompiler> Instance = new Replacements.MapsFactory<TCompiler>();
        }
        /// <summary>
        /// Captures one call's context for the maps replacement and performs it when given the
        /// this-argument and arguments.
        /// </summary>
        [Serializable]
        internal sealed class MapsClosure<TCompiler> : OptimizedClosures.FSharpFunc<FSharpOption<Fable.AST.Fable.Expr>, FSharpList<Fable.AST.Fable.Expr>, FSharpOption<Fable.AST.Fable.Expr>> where TCompiler : Transforms.FSharp2Fable.IFableCompiler
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never
            )]
            public Replacements.MapsFactory<TCompiler> Creator;
            public TCompiler Compiler;
            public Transforms.FSharp2Fable.Context ctx;
            public FSharpOption<Fable.AST.SourceLocation> Location;
            public Fable.AST.Fable.Type ExpectedType;
            public AST.Fable.ReplaceCallInfo CallInfo;
            [DebuggerNonUserCode
            ]
            internal MapsClosure(Replacements.MapsFactory<TCompiler> creator, TCompiler com, Transforms.FSharp2Fable.Context ctx, FSharpOption<Fable.AST.SourceLocation> r, Fable.AST.Fable.Type t, AST.Fable.ReplaceCallInfo i)
            {
                this.Creator = creator;
                this.Compiler = com;
                this.ctx = ctx;
                this.Location = r;
                this.ExpectedType = t;
                this.CallInfo = i;
            }
            /// <summary>
            /// Forwards the seven values in fixed order to Replacements.maps.
            /// </summary>
            public override FSharpOption<Fable.AST.Fable.Expr> Invoke(FSharpOption<Fable.AST.Fable.Expr> thisArg, FSharpList<Fable.AST.Fable.Expr> args)
            {
                TCompiler compiler = this.Compiler;
                Transforms.FSharp2Fable.Context context = this.ctx;
                FSharpOption<AST.SourceLocation> location = this.Location;
                Fable.AST.Fable.Type type = this.ExpectedType;
                AST.Fable.ReplaceCallInfo callInfo = this.CallInfo;
                return Replacements.maps(compiler, context, location, type, callInfo, thisArg, args);
            }
        }
        /// <summary>
        /// Set member of the family. Its closures call Replacements.sets.
        /// </summary>
        [Serializable]
        internal sealed class SetsFactory<TCompiler> : OptimizedClosures.FSharpFunc<TCompiler, Transforms.FSharp2Fable.Context, FSharpOption<AST.SourceLocation>, Fable.AST.Fable.Type, AST.Fable.ReplaceCallInfo, FSharpFunc<FSharpOption<Fable.AST.Fable.Expr>, FSharpFunc<FSharpList<Fable.AST.Fable.Expr>, FSharpOption<Fable.AST.Fable.Expr>>>> where TCompiler : Transforms.FSharp2Fable.IFableCompiler
        {
            [DebuggerNonUserCode
            ]
            internal SetsFactory()
            {
            }
            /// <summary>
            /// Returns a new SetsClosure carrying the five values. The this-argument and argument
            /// list are not known at this point.
            /// </summary>
            [DebuggerNonUserCode
            ]
            public override FSharpFunc<FSharpOption<Fable.AST.Fable.Expr>, FSharpFunc<FSharpList<Fable.AST.Fable.Expr>, FSharpOption<Fable.AST.Fable.Expr>>> Invoke(TCompiler com, Transforms.FSharp2Fable.Context ctx, FSharpOption<AST.SourceLocation> r, Fable.AST.Fable.Type t, AST.Fable.ReplaceCallInfo i)
            {
                return new Replacements.SetsClosure<TCompiler>(this, com, ctx, r, t, i);
            }

            internal static readonly Replacements.SetsFactory<TCompiler> Instance = new Replacements.SetsFactory<TCompiler>();
        }
        /// <summary>
        /// Closure created by SetsFactory. It keeps the call-site values for Replacements.sets.
        /// </summary>
        [Serializable]
        internal sealed class SetsClosure<TCompiler> : OptimizedClosures.FSharpFunc<FSharpOption<Fable.AST.Fable.Expr>, FSharpList<Fable.AST.Fable.Expr>, FSharpOption<Fable.AST.Fable.Expr>> where TCompiler : Transforms.FSharp2Fable.IFableCompiler
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never
            )]
            public Replacements.SetsFactory<TCompiler> Creator;
            public TCompiler Compiler;
            public Transforms.FSharp2Fable.Context ctx;
            public FSharpOption<Fable.AST.SourceLocation> Location;
            public Fable.AST.Fable.Type ExpectedType;
            public AST.Fable.ReplaceCallInfo CallInfo;
            [DebuggerNonUserCode
            ]
            internal SetsClosure(Replacements.SetsFactory<TCompiler> creator, TCompiler com, Transforms.FSharp2Fable.Context ctx, FSharpOption<Fable.AST.SourceLocation> r, Fable.AST.Fable.Type t, AST.Fable.ReplaceCallInfo i)
            {
                this.Creator = creator;
                this.Compiler = com;
                this.ctx = ctx;
                this.Location = r;
                this.ExpectedType = t;
                this.CallInfo = i;
            }
            /// <summary>
            /// Forwards the stored values, thisArg and args to Replacements.sets, and returns its
            /// result directly.
            /// </summary>
            public override FSharpOption<Fable.AST.Fable.Expr> Invoke(FSharpOption<Fable.AST.Fable.Expr> thisArg, FSharpList<Fable.AST.Fable.Expr> args)
            {
                TCompiler compiler = this.Compiler;
                Transforms.FSharp2Fable.Context context = this.ctx;
                FSharpOption<AST.SourceLocation> location = this.Location;
                Fable.AST.Fable.Type type = this.ExpectedType;
                AST.Fable.ReplaceCallInfo callInfo = this.CallInfo;
                return Replacements.sets(compiler, context, location, type, callInfo, thisArg, args);
            }
        }
        /// <summary>
        /// General replacement factory. Like its siblings, it captures the five call-site values in
        /// a new ReplacementClosure.
        /// </summary>
        [Serializable]
        internal sealed class ReplacementFactory<TCompiler> : OptimizedClosures.FSharpFunc<TCompiler, Transforms.FSharp2Fable.Context, FSharpOption<AST.SourceLocation>, Fable.AST.Fable.Type, AST.Fable.ReplaceCallInfo, FSharpFunc<FSharpOption<Fable.AST.Fable.Expr>, FSharpFunc<FSharpList<Fable.AST.Fable.Expr>, FSharpOption<Fable.AST.Fable.Expr>>>> where TCompiler : Transforms.FSharp2Fable.IFableCompiler
        {
            [DebuggerNonUserCode
            ]
            internal ReplacementFactory()
            {
            }
            /// <summary>
            /// Builds the closure from this factory and the five values. The this-argument and
            /// argument list come later.
            /// </summary>
            [DebuggerNonUserCode
            ]
            public override FSharpFunc<FSharpOption<Fable.AST.Fable.Expr>, FSharpFunc<FSharpList<Fable.AST.Fable.Expr>, FSharpOption<Fable.AST.Fable.Expr>>> Invoke(TCompiler com, Transforms.FSharp2Fable.Context ctx, FSharpOption<AST.SourceLocation> r, Fable.AST.Fable.Type t, AST.Fable.ReplaceCallInfo i)
            {
                return new Replacements.ReplacementClosure<TCompiler>(this, com, ctx, r, t, i);
            }

            /// <summary>
            /// Per-TCompiler singleton with no state of its own.
            /// </summary>
            internal static readonly Replacements.ReplacementFactory<TCompiler> Instance = new Replacements.ReplacementFactory<TCompiler>();
        }
        [Serializable]
        internal sealed partial class ReplacementClosure<TCompiler> : OptimizedClosures.FSharpFunc<FSharpOption<Fable.AST.Fable.Expr>, FSharpList<Fable.AST.Fable.Expr>, FSharpOption<Fable.AST.Fable.Expr>> where TCompiler : Transforms.FSharp2Fable.IFableCompiler
        {
            /// <summary>
            /// Refers to the ReplacementFactory that built this closure. It is hidden from debugger
            /// views.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never
            )]
            public Replacements.ReplacementFactory<TCompiler> Creator;
            /// <summary>
            /// The five call-site values. They are filled by the constructor in the same order the
            /// factory passes them.
            /// </summary>
            public TCompiler Compiler;
            public Transforms.FSharp2Fable.Context ctx;
            public FSharpOption<Fable.AST.SourceLocation> Location;
            public Fable.AST.Fable.Type ExpectedType;
            public AST.Fable.ReplaceCallInfo CallInfo;
            /// <summary>
            /// Sets Creator first, then the compiler, context, location, expected type and call
            /// info, matching the order of the parameters.
            /// </summary>
            [DebuggerNonUserCode
            ]
            internal ReplacementClosure(Replacements.ReplacementFactory<TCompiler> creator, TCompiler com, Transforms.FSharp2Fable.Context ctx, FSharpOption<Fable.AST.SourceLocation> r, Fable.AST.Fable.Type t, AST.Fable.ReplaceCallInfo i)
            {
                this.Creator = creator;
                this.Compiler = com;
                this.ctx = ctx;
                this.Location = r;
                this.ExpectedType = t;
                this.CallInfo = i;
            }
        }
    }
}
