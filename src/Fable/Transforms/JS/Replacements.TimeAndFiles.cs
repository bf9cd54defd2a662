/*
 * Turns Fable's replacement functions for time-only values, time spans, timers, files,
 * directories, paths and text writers into curried F# function objects. Each factory takes the
 * compiler, context, optional source location, type and call info, and returns an invoker that
 * holds those five values. When the invoker is later applied to the optional `this` expression and
 * the argument list, it forwards all seven values to the matching static function of
 * `Replacements`. Each factory is shared through a single static `Instance`, and the invokers keep
 * no state beyond what they captured.
 */
using System;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;
using Expr = Fable.AST.Fable.Expr;
using FableType = Fable.AST.Fable.Type;
using ReplaceCallInfo = Fable.AST.Fable.ReplaceCallInfo;
using SourceLocation = Fable.AST.SourceLocation;
using IFableCompiler = Fable.Transforms.FSharp2Fable.IFableCompiler;
using Context = Fable.Transforms.FSharp2Fable.Context;
using Replacer = Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpOption<Fable.AST.Fable.Expr>, Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Collections.FSharpList<Fable.AST.Fable.Expr>, Microsoft.FSharp.Core.FSharpOption<Fable.AST.Fable.Expr>>>;

namespace Fable.Transforms.JS
{
    public static partial class Replacements
    {
        internal sealed partial class TimeOnlyFactory : OptimizedClosures.FSharpFunc<IFableCompiler, Context, FSharpOption<SourceLocation>, FableType, ReplaceCallInfo, Replacer>
        {
            /// <summary>
            /// Overriding the five-argument `Invoke` lets F# callers that apply all five arguments
            /// at once skip the intermediate closures the base `FSharpFunc` would otherwise
            /// allocate for each argument.
            /// </summary>
            public override Replacer Invoke(IFableCompiler com, Context ctx, FSharpOption<SourceLocation> r, FableType t, ReplaceCallInfo i)
            {
                // The invoker itself is the returned `Replacer`:
                // `OptimizedClosures.FSharpFunc<A,B,C>` derives from `FSharpFunc<A,
                // FSharpFunc<B,C>>`, so no further wrapping is needed.
                return new TimeOnlyInvoker(this, com, ctx, r, t, i);
            }

            /// <summary>
            /// The factory holds no fields, so one shared instance serves every call site.
            /// </summary>
            internal static readonly TimeOnlyFactory Instance = new TimeOnlyFactory();
        }

        /// <summary>
        /// Captures the five values given to `TimeOnlyFactory.Invoke` and waits for the last two
        /// arguments before any replacement work runs.
        /// </summary>
        [Serializable]
        internal sealed class TimeOnlyInvoker : OptimizedClosures.FSharpFunc<FSharpOption<Expr>, FSharpList<Expr>, FSharpOption<Expr>>
        {
            /// <summary>
            /// The factory that built this invoker; `Invoke` does not read it.
            /// </summary>
            public TimeOnlyFactory Factory;
            /// <summary>
            /// These five fields are written once by the constructor and passed unchanged to
            /// `timeOnly`, so every later call on the same invoker uses the same compiler, context,
            /// location, type and call info.
            /// </summary>
            public IFableCompiler com;
            public Context ctx;
            public FSharpOption<SourceLocation> r;
            public FableType t;
            public ReplaceCallInfo i;

            internal TimeOnlyInvoker(TimeOnlyFactory factory, IFableCompiler com, Context ctx, FSharpOption<SourceLocation> r, FableType t, ReplaceCallInfo i)
            {
                Factory = factory;
                this.com = com;
                this.ctx = ctx;
                this.r = r;
                this.t = t;
                this.i = i;
            }

            /// <summary>
            /// Applying `thisArg` and `args` together runs `timeOnly` once; whatever option it
            /// returns, including an empty one, goes back to the caller unchanged.
            /// </summary>
            public override FSharpOption<Expr> Invoke(FSharpOption<Expr> thisArg, FSharpList<Expr> args)
            {
                return timeOnly(com, ctx, r, t, i, thisArg, args);
            }
        }

        /// <summary>
        /// Same two-step scheme as the time-only pair, ending in `timeSpans`.
        /// </summary>
        [Serializable]
        internal sealed class TimeSpansFactory : OptimizedClosures.FSharpFunc<IFableCompiler, Context, FSharpOption<SourceLocation>, FableType, ReplaceCallInfo, Replacer>
        {
            /// <summary>
            /// Internal so that code outside the assembly cannot create more instances; callers use
            /// `Instance`.
            /// </summary>
            internal TimeSpansFactory()
            {
            }

            public override Replacer Invoke(IFableCompiler com, Context ctx, FSharpOption<SourceLocation> r, FableType t, ReplaceCallInfo i)
            {
                // No replacement work happens here; `timeSpans` runs only after the invoker is
                // applied to `thisArg` and `args`.
                return new TimeSpansInvoker(this, com, ctx, r, t, i);
            }

            internal static readonly TimeSpansFactory Instance = new TimeSpansFactory();
        }

        /// <summary>
        /// Holds the five captured values until the `this` expression and argument list arrive.
        /// </summary>
        [Serializable]
        internal sealed class TimeSpansInvoker : OptimizedClosures.FSharpFunc<FSharpOption<Expr>, FSharpList<Expr>, FSharpOption<Expr>>
        {
            /// <summary>
            /// Stored by the constructor but not read by `Invoke`; the captured fields below are
            /// what `timeSpans` receives.
            /// </summary>
            public TimeSpansFactory Factory;
            public IFableCompiler com;
            public Context ctx;
            public FSharpOption<SourceLocation> r;
            public FableType t;
            public ReplaceCallInfo i;

            internal TimeSpansInvoker(TimeSpansFactory factory, IFableCompiler com, Context ctx, FSharpOption<SourceLocation> r, FableType t, ReplaceCallInfo i)
            {
                Factory = factory;
                this.com = com;
                this.ctx = ctx;
                this.r = r;
                this.t = t;
                this.i = i;
            }

            public override FSharpOption<Expr> Invoke(FSharpOption<Expr> thisArg, FSharpList<Expr> args)
            {
                // Arguments keep the order compiler, context, location, type, call info, `this`,
                // arguments, which must match the parameter order of `timeSpans`.
                return timeSpans(com, ctx, r, t, i, thisArg, args);
            }
        }

        /// <summary>
        /// Factory for the timer replacements; it builds a `TimersInvoker` around the five leading
        /// arguments.
        /// </summary>
        [Serializable]
        internal sealed class TimersFactory : OptimizedClosures.FSharpFunc<IFableCompiler, Context, FSharpOption<SourceLocation>, FableType, ReplaceCallInfo, Replacer>
        {
            internal TimersFactory()
            {
            }

            public override Replacer Invoke(IFableCompiler com, Context ctx, FSharpOption<SourceLocation> r, FableType t, ReplaceCallInfo i)
            {
                // For example, applying this factory to a compiler, a context, an empty location,
                // a type and call info gives one invoker, and applying that invoker to an empty
                // `this` and a list of two expressions calls `timers` with all seven values.
                return new TimersInvoker(this, com, ctx, r, t, i);
            }

            internal static readonly TimersFactory Instance = new TimersFactory();
        }

        /// <summary>
        /// Closure half of the timer pair; its lifetime is that of the `Replacer` handed back by
        /// `TimersFactory.Invoke`.
        /// </summary>
        [Serializable]
        internal sealed class TimersInvoker : OptimizedClosures.FSharpFunc<FSharpOption<Expr>, FSharpList<Expr>, FSharpOption<Expr>>
        {
            public TimersFactory Factory;
            public IFableCompiler com;
            public Context ctx;
            public FSharpOption<SourceLocation> r;
            public FableType t;
            public ReplaceCallInfo i;

            internal TimersInvoker(TimersFactory factory, IFableCompiler com, Context ctx, FSharpOption<SourceLocation> r, FableType t, ReplaceCallInfo i)
            {
                Factory = factory;
                this.com = com;
                this.ctx = ctx;
                this.r = r;
                this.t = t;
                this.i = i;
            }

            public override FSharpOption<Expr> Invoke(FSharpOption<Expr> thisArg, FSharpList<Expr> args)
            {
                // Forwards to `timers` with no checks, so an empty `thisArg` or an empty `args`
                // list reaches `timers` as given.
                return timers(com, ctx, r, t, i, thisArg, args);
            }
        }

        /// <summary>
        /// Factory for the file replacements, built the same way as the others so all share the
        /// `Replacer` shape.
        /// </summary>
        [Serializable]
        internal sealed class FilesFactory : OptimizedClosures.FSharpFunc<IFableCompiler, Context, FSharpOption<SourceLocation>, FableType, ReplaceCallInfo, Replacer>
        {
            internal FilesFactory()
            {
            }

            public override Replacer Invoke(IFableCompiler com, Context ctx, FSharpOption<SourceLocation> r, FableType t, ReplaceCallInfo i)
            {
                // Creates a new invoker on each call, so two call sites never share captured
                // context.
                return new FilesInvoker(this, com, ctx, r, t, i);
            }

            internal static readonly FilesFactory Instance = new FilesFactory();
        }

        /// <summary>
        /// Stores the file-replacement inputs until the receiver and arguments are supplied.
        /// </summary>
        [Serializable]
        internal sealed class FilesInvoker : OptimizedClosures.FSharpFunc<FSharpOption<Expr>, FSharpList<Expr>, FSharpOption<Expr>>
        {
            public FilesFactory Factory;
            public IFableCompiler com;
            public Context ctx;
            public FSharpOption<SourceLocation> r;
            public FableType t;
            public ReplaceCallInfo i;

            internal FilesInvoker(FilesFactory factory, IFableCompiler com, Context ctx, FSharpOption<SourceLocation> r, FableType t, ReplaceCallInfo i)
            {
                Factory = factory;
                this.com = com;
                this.ctx = ctx;
                this.r = r;
                this.t = t;
                this.i = i;
            }

            public override FSharpOption<Expr> Invoke(FSharpOption<Expr> thisArg, FSharpList<Expr> args)
            {
                // Delegates to `files`, which alone decides whether and how the call is replaced.
                return files(com, ctx, r, t, i, thisArg, args);
            }
        }

        /// <summary>
        /// Factory for directory replacements; its shared `Instance` is the value other code
        /// applies.
        /// </summary>
        [Serializable]
        internal sealed class DirectoriesFactory : OptimizedClosures.FSharpFunc<IFableCompiler, Context, FSharpOption<SourceLocation>, FableType, ReplaceCallInfo, Replacer>
        {
            internal DirectoriesFactory()
            {
            }

            public override Replacer Invoke(IFableCompiler com, Context ctx, FSharpOption<SourceLocation> r, FableType t, ReplaceCallInfo i)
            {
                // Captures the inputs in a `DirectoriesInvoker` instead of calling `directories`
                // at once, because the receiver and arguments are not known yet.
                return new DirectoriesInvoker(this, com, ctx, r, t, i);
            }

            internal static readonly DirectoriesFactory Instance = new DirectoriesFactory();
        }

        /// <summary>
        /// Holds the directory-replacement inputs as public fields, which are written only by its
        /// constructor.
        /// </summary>
        [Serializable]
        internal sealed class DirectoriesInvoker : OptimizedClosures.FSharpFunc<FSharpOption<Expr>, FSharpList<Expr>, FSharpOption<Expr>>
        {
            public DirectoriesFactory Factory;
            public IFableCompiler com;
            public Context ctx;
            public FSharpOption<SourceLocation> r;
            public FableType t;
            public ReplaceCallInfo i;

            internal DirectoriesInvoker(DirectoriesFactory factory, IFableCompiler com, Context ctx, FSharpOption<SourceLocation> r, FableType t, ReplaceCallInfo i)
            {
                Factory = factory;
                this.com = com;
                this.ctx = ctx;
                this.r = r;
                this.t = t;
                this.i = i;
            }

            public override FSharpOption<Expr> Invoke(FSharpOption<Expr> thisArg, FSharpList<Expr> args)
            {
                // The result of `directories` is returned as is, with no fallback when it yields
                // nothing.
                return directories(com, ctx, r, t, i, thisArg, args);
            }
        }

        /// <summary>
        /// Factory for path replacements, following the same two-stage application as the rest of
        /// the file.
        /// </summary>
        [Serializable]
        internal sealed class PathsFactory : OptimizedClosures.FSharpFunc<IFableCompiler, Context, FSharpOption<SourceLocation>, FableType, ReplaceCallInfo, Replacer>
        {
            internal PathsFactory()
            {
            }

            public override Replacer Invoke(IFableCompiler com, Context ctx, FSharpOption<SourceLocation> r, FableType t, ReplaceCallInfo i)
            {
                // Passes `this` so the invoker keeps a reference to the factory that made it.
                return new PathsInvoker(this, com, ctx, r, t, i);
            }

            internal static readonly PathsFactory Instance = new PathsFactory();
        }

        /// <summary>
        /// Completes a partially applied `paths` call once the last two arguments come in.
        /// </summary>
        [Serializable]
        internal sealed class PathsInvoker : OptimizedClosures.FSharpFunc<FSharpOption<Expr>, FSharpList<Expr>, FSharpOption<Expr>>
        {
            public PathsFactory Factory;
            public IFableCompiler com;
            public Context ctx;
            public FSharpOption<SourceLocation> r;
            public FableType t;
            public ReplaceCallInfo i;

            internal PathsInvoker(PathsFactory factory, IFableCompiler com, Context ctx, FSharpOption<SourceLocation> r, FableType t, ReplaceCallInfo i)
            {
                Factory = factory;
                this.com = com;
                this.ctx = ctx;
                this.r = r;
                this.t = t;
                this.i = i;
            }

            public override FSharpOption<Expr> Invoke(FSharpOption<Expr> thisArg, FSharpList<Expr> args)
            {
                // `paths` receives the captured values first and the two new arguments last.
                return paths(com, ctx, r, t, i, thisArg, args);
            }
        }

        /// <summary>
        /// Factory for text-writer replacements, the last of the complete factory and invoker pairs
        /// here.
        /// </summary>
        [Serializable]
        internal sealed class TextWriterFactory : OptimizedClosures.FSharpFunc<IFableCompiler, Context, FSharpOption<SourceLocation>, FableType, ReplaceCallInfo, Replacer>
        {
            internal TextWriterFactory()
            {
            }

            public override Replacer Invoke(IFableCompiler com, Context ctx, FSharpOption<SourceLocation> r, FableType t, ReplaceCallInfo i)
            {
                // Each call captures its own compiler and context, so an invoker stays tied to the
                // compilation state it was created under.
                return new TextWriterInvoker(this, com, ctx, r, t, i);
            }

            internal static readonly TextWriterFactory Instance = new TextWriterFactory();
        }

        /// <summary>
        /// Invoker for text-writer replacements; like the others, it can be applied to any number
        /// of `this` and argument pairs.
        /// </summary>
        [Serializable]
        internal sealed class TextWriterInvoker : OptimizedClosures.FSharpFunc<FSharpOption<Expr>, FSharpList<Expr>, FSharpOption<Expr>>
        {
            public TextWriterFactory Factory;
            public IFableCompiler com;
            public Context ctx;
            public FSharpOption<SourceLocation> r;
            public FableType t;
            public ReplaceCallInfo i;

            internal TextWriterInvoker(TextWriterFactory factory, IFableCompiler com, Context ctx, FSharpOption<SourceLocation> r, FableType t, ReplaceCallInfo i)
            {
                Factory = factory;
                this.com = com;
                this.ctx = ctx;
                this.r = r;
                this.t = t;
                this.i = i;
            }

            public override FSharpOption<Expr> Invoke(FSharpOption<Expr> thisArg, FSharpList<Expr> args)
            {
                // Hands every captured and supplied value to `textWriter` in the order its
                // parameters expect.
                return textWriter(com, ctx, r, t, i, thisArg, args);
            }
        }

        [Serializable]
        internal sealed partial class PendingFactory2 : OptimizedClosures.FSharpFunc<IFableCompiler, Context, FSharpOption<SourceLocation>, FableType, ReplaceCallInfo, Replacer>
        {
            /// <summary>
            /// Internal constructor, so instances are created only inside this assembly.
            /// </summary>
            internal PendingFactory2()
            {
            }
        }
    }
}
