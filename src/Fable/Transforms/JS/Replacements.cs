/*
 * Packages several replacement routines as F# function values that are applied in two stages. Each
 * factory is a five-argument closure that takes the compiler, context, optional source location,
 * result type and call info, and stores them in a matching invoker object. The invoker is a
 * two-argument closure. Once it gets the optional receiver expression and the argument list, it
 * passes all seven values to a routine in Replacements and returns that routine's optional
 * expression unchanged. Callers share the factories as static singletons, and each factory call
 * creates a new invoker.
 */
using System;
using Fable.AST;
using Fable.AST.Fable;
using Fable.Transforms.FSharp2Fable;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
namespace Fable.Transforms.JS {
  public static partial class Replacements {
    internal sealed partial class ReadOnlySpansFactory : OptimizedClosures.FSharpFunc<IFableCompiler, Context, FSharpOption<SourceLocation>, Fable.AST.Fable.Type, ReplaceCallInfo, FSharpFunc<FSharpOption<Expr>, FSharpFunc<FSharpList<Expr>, FSharpOption<Expr>>>> {
      /// <summary>
      /// Overrides the entry point of the five-argument closure base that takes every argument at
      /// once, so a caller passing all five values does not build a partial application for each
      /// one. This stage only records its inputs and does no replacement work.
      /// </summary>
      public override FSharpFunc<FSharpOption<Expr>, FSharpFunc<FSharpList<Expr>, FSharpOption<Expr>>> Invoke(IFableCompiler com, Context ctx, FSharpOption<SourceLocation> r, Fable.AST.Fable.Type t, ReplaceCallInfo i) {
        // The invoker is returned as the curried receiver-then-arguments function type. This works
        // because the two-argument closure base derives from that curried type. The replacement
        // runs only when the invoker is applied to both remaining arguments.
        return new ReadOnlySpansInvoker(this, com, ctx, r, t, i);
      }
      /// <summary>
      /// Shared instance. The factory has no fields, so one object can serve every call.
      /// </summary>
      internal static readonly ReadOnlySpansFactory Instance = new ReadOnlySpansFactory();
    }

    /// <summary>
    /// Holds the first-stage inputs of a read-only span replacement until the receiver and
    /// arguments arrive.
    /// </summary>
    [Serializable]
    internal sealed class ReadOnlySpansInvoker : OptimizedClosures.FSharpFunc<FSharpOption<Expr>, FSharpList<Expr>, FSharpOption<Expr>> {
      public ReadOnlySpansFactory Factory;
      /// <summary>
      /// Captured inputs, passed to the replacement routine in the same order they were received.
      /// </summary>
      public IFableCompiler com;
      public Context ctx;
      /// <summary>
      /// Optional source location, passed as the third argument of readOnlySpans.
      /// </summary>
      public FSharpOption<SourceLocation> Location;
      public Fable.AST.Fable.Type ResultType;
      public ReplaceCallInfo CallInfo;
      /// <summary>
      /// Copies each first-stage argument into the public field of the same role. Invoke reads
      /// these fields, so changing one after construction changes what the replacement sees.
      /// </summary>
      internal ReadOnlySpansInvoker(ReadOnlySpansFactory factory, IFableCompiler com, Context ctx, FSharpOption<SourceLocation> r, Fable.AST.Fable.Type t, ReplaceCallInfo i) {
        Factory = factory;
        this.com = com;
        this.ctx = ctx;
        Location = r;
        ResultType = t;
        CallInfo = i;
      }
      /// <summary>
      /// Second stage: thisArg is the optional receiver expression and args is the F# list of call
      /// arguments.
      /// </summary>
      public override FSharpOption<Expr> Invoke(FSharpOption<Expr> thisArg, FSharpList<Expr> args) {
        // Calls the generic readOnlySpans with its type parameter set to the optional source
        // location type, which matches the Location value passed third.
        return Replacements.readOnlySpans<FSharpOption<SourceLocation>>(com, ctx, Location, ResultType, CallInfo, thisArg, args);
      }
    }

    /// <summary>
    /// Same two-stage shape as the read-only span pair. The constructor is internal, so code
    /// outside the assembly can reach this factory only through Instance.
    /// </summary>
    [Serializable]
    internal sealed class HashSetsFactory : OptimizedClosures.FSharpFunc<IFableCompiler, Context, FSharpOption<SourceLocation>, Fable.AST.Fable.Type, ReplaceCallInfo, FSharpFunc<FSharpOption<Expr>, FSharpFunc<FSharpList<Expr>, FSharpOption<Expr>>>> {
      internal HashSetsFactory() {
      }
      public override FSharpFunc<FSharpOption<Expr>, FSharpFunc<FSharpList<Expr>, FSharpOption<Expr>>> Invoke(IFableCompiler com, Context ctx, FSharpOption<SourceLocation> r, Fable.AST.Fable.Type t, ReplaceCallInfo i) {
        return new HashSetsInvoker(this, com, ctx, r, t, i);
      }
      /// <summary>
      /// Singleton shared by every caller. Nothing is captured until Invoke creates an invoker.
      /// </summary>
      internal static readonly HashSetsFactory Instance = new HashSetsFactory();
    }

    /// <summary>
    /// Carries the captured context of a hash set replacement between the two stages.
    /// </summary>
    [Serializable]
    internal sealed class HashSetsInvoker : OptimizedClosures.FSharpFunc<FSharpOption<Expr>, FSharpList<Expr>, FSharpOption<Expr>> {
      public HashSetsFactory Factory;
      public IFableCompiler com;
      public Context ctx;
      public FSharpOption<SourceLocation> Location;
      public Fable.AST.Fable.Type ResultType;
      public ReplaceCallInfo CallInfo;
      /// <summary>
      /// Stores the five first-stage values unchanged, with r as Location, t as ResultType and i as
      /// CallInfo.
      /// </summary>
      internal HashSetsInvoker(HashSetsFactory factory, IFableCompiler com, Context ctx, FSharpOption<SourceLocation> r, Fable.AST.Fable.Type t, ReplaceCallInfo i) {
        Factory = factory;
        this.com = com;
        this.ctx = ctx;
        Location = r;
        ResultType = t;
        CallInfo = i;
      }
      public override FSharpOption<Expr> Invoke(FSharpOption<Expr> thisArg, FSharpList<Expr> args) {
        // Passes the captured values and the two new arguments to hashSets in the order com, ctx,
        // location, result type, call info, receiver, arguments.
        return Replacements.hashSets(com, ctx, Location, ResultType, CallInfo, thisArg, args);
      }
    }

    /// <summary>
    /// Factory for the bclType routine, built the same way as the hash set factory.
    /// </summary>
    [Serializable]
    internal sealed class BclTypeFactory : OptimizedClosures.FSharpFunc<IFableCompiler, Context, FSharpOption<SourceLocation>, Fable.AST.Fable.Type, ReplaceCallInfo, FSharpFunc<FSharpOption<Expr>, FSharpFunc<FSharpList<Expr>, FSharpOption<Expr>>>> {
      internal BclTypeFactory() {
      }
      public override FSharpFunc<FSharpOption<Expr>, FSharpFunc<FSharpList<Expr>, FSharpOption<Expr>>> Invoke(IFableCompiler com, Context ctx, FSharpOption<SourceLocation> r, Fable.AST.Fable.Type t, ReplaceCallInfo i) {
        return new BclTypeInvoker(this, com, ctx, r, t, i);
      }
      internal static readonly BclTypeFactory Instance = new BclTypeFactory();
    }

    /// <summary>
    /// Invoker that keeps the bclType inputs until the receiver and arguments are known.
    /// </summary>
    [Serializable]
    internal sealed class BclTypeInvoker : OptimizedClosures.FSharpFunc<FSharpOption<Expr>, FSharpList<Expr>, FSharpOption<Expr>> {
      public BclTypeFactory Factory;
      public IFableCompiler com;
      public Context ctx;
      public FSharpOption<SourceLocation> Location;
      public Fable.AST.Fable.Type ResultType;
      public ReplaceCallInfo CallInfo;
      internal BclTypeInvoker(BclTypeFactory factory, IFableCompiler com, Context ctx, FSharpOption<SourceLocation> r, Fable.AST.Fable.Type t, ReplaceCallInfo i) {
        Factory = factory;
        this.com = com;
        this.ctx = ctx;
        Location = r;
        ResultType = t;
        CallInfo = i;
      }
      public override FSharpOption<Expr> Invoke(FSharpOption<Expr> thisArg, FSharpList<Expr> args) {
        // Forwards to bclType and returns its optional expression as is.
        return Replacements.bclType(com, ctx, Location, ResultType, CallInfo, thisArg, args);
      }
    }

    /// <summary>
    /// A second factory with its own invoker type. Its invoker passes the same seven values to the
    /// same bclType routine as BclTypeFactory's invoker.
    /// </summary>
    [Serializable]
    internal sealed class BclTypeAltFactory : OptimizedClosures.FSharpFunc<IFableCompiler, Context, FSharpOption<SourceLocation>, Fable.AST.Fable.Type, ReplaceCallInfo, FSharpFunc<FSharpOption<Expr>, FSharpFunc<FSharpList<Expr>, FSharpOption<Expr>>>> {
      internal BclTypeAltFactory() {
      }
      public override FSharpFunc<FSharpOption<Expr>, FSharpFunc<FSharpList<Expr>, FSharpOption<Expr>>> Invoke(IFableCompiler com, Context ctx, FSharpOption<SourceLocation> r, Fable.AST.Fable.Type t, ReplaceCallInfo i) {
        return new BclTypeAltInvoker(this, com, ctx, r, t, i);
      }
      /// <summary>
      /// Separate singleton, distinct from BclTypeFactory.Instance even though both lead to
      /// bclType.
      /// </summary>
      internal static readonly BclTypeAltFactory Instance = new BclTypeAltFactory();
    }

    /// <summary>
    /// Differs from BclTypeInvoker only in the factory type it records.
    /// </summary>
    [Serializable]
    internal sealed class BclTypeAltInvoker : OptimizedClosures.FSharpFunc<FSharpOption<Expr>, FSharpList<Expr>, FSharpOption<Expr>> {
      public BclTypeAltFactory Factory;
      public IFableCompiler com;
      public Context ctx;
      public FSharpOption<SourceLocation> Location;
      public Fable.AST.Fable.Type ResultType;
      public ReplaceCallInfo CallInfo;
      internal BclTypeAltInvoker(BclTypeAltFactory factory, IFableCompiler com, Context ctx, FSharpOption<SourceLocation> r, Fable.AST.Fable.Type t, ReplaceCallInfo i) {
        Factory = factory;
        this.com = com;
        this.ctx = ctx;
        Location = r;
        ResultType = t;
        CallInfo = i;
      }
      public override FSharpOption<Expr> Invoke(FSharpOption<Expr> thisArg, FSharpList<Expr> args) {
        // Same forwarding as BclTypeInvoker.Invoke, with identical argument order.
        return Replacements.bclType(com, ctx, Location, ResultType, CallInfo, thisArg, args);
      }
    }

    /// <summary>
    /// Alternate factory whose invoker forwards to hashSets, just like HashSetsFactory's invoker.
    /// </summary>
    [Serializable]
    internal sealed class HashSetsAltFactory : OptimizedClosures.FSharpFunc<IFableCompiler, Context, FSharpOption<SourceLocation>, Fable.AST.Fable.Type, ReplaceCallInfo, FSharpFunc<FSharpOption<Expr>, FSharpFunc<FSharpList<Expr>, FSharpOption<Expr>>>> {
      internal HashSetsAltFactory() {
      }
      public override FSharpFunc<FSharpOption<Expr>, FSharpFunc<FSharpList<Expr>, FSharpOption<Expr>>> Invoke(IFableCompiler com, Context ctx, FSharpOption<SourceLocation> r, Fable.AST.Fable.Type t, ReplaceCallInfo i) {
        return new HashSetsAltInvoker(this, com, ctx, r, t, i);
      }
      internal static readonly HashSetsAltFactory Instance = new HashSetsAltFactory();
    }

    /// <summary>
    /// Differs from HashSetsInvoker only in the type of factory it records.
    /// </summary>
    [Serializable]
    internal sealed class HashSetsAltInvoker : OptimizedClosures.FSharpFunc<FSharpOption<Expr>, FSharpList<Expr>, FSharpOption<Expr>> {
      public HashSetsAltFactory Factory;
      public IFableCompiler com;
      public Context ctx;
      public FSharpOption<SourceLocation> Location;
      public Fable.AST.Fable.Type ResultType;
      public ReplaceCallInfo CallInfo;
      internal HashSetsAltInvoker(HashSetsAltFactory factory, IFableCompiler com, Context ctx, FSharpOption<SourceLocation> r, Fable.AST.Fable.Type t, ReplaceCallInfo i) {
        Factory = factory;
        this.com = com;
        this.ctx = ctx;
        Location = r;
        ResultType = t;
        CallInfo = i;
      }
      public override FSharpOption<Expr> Invoke(FSharpOption<Expr> thisArg, FSharpList<Expr> args) {
        // Same call as HashSetsInvoker.Invoke, so both invoker types pass hashSets identical
        // inputs.
        return Replacements.hashSets(com, ctx, Location, ResultType, CallInfo, thisArg, args);
      }
    }

    /// <summary>
    /// Factory for the disposables replacement routine.
    /// </summary>
    [Serializable]
    internal sealed class DisposablesFactory : OptimizedClosures.FSharpFunc<IFableCompiler, Context, FSharpOption<SourceLocation>, Fable.AST.Fable.Type, ReplaceCallInfo, FSharpFunc<FSharpOption<Expr>, FSharpFunc<FSharpList<Expr>, FSharpOption<Expr>>>> {
      internal DisposablesFactory() {
      }
      public override FSharpFunc<FSharpOption<Expr>, FSharpFunc<FSharpList<Expr>, FSharpOption<Expr>>> Invoke(IFableCompiler com, Context ctx, FSharpOption<SourceLocation> r, Fable.AST.Fable.Type t, ReplaceCallInfo i) {
        return new DisposablesInvoker(this, com, ctx, r, t, i);
      }
      internal static readonly DisposablesFactory Instance = new DisposablesFactory();
    }

    /// <summary>
    /// Here the context field is named CallContext instead of ctx. The constructor still fills it
    /// from the ctx parameter.
    /// </summary>
    [Serializable]
    internal sealed class DisposablesInvoker : OptimizedClosures.FSharpFunc<FSharpOption<Expr>, FSharpList<Expr>, FSharpOption<Expr>> {
      public DisposablesFactory Factory;
      public IFableCompiler com;
      public Context CallContext;
      public FSharpOption<SourceLocation> Location;
      public Fable.AST.Fable.Type ResultType;
      public ReplaceCallInfo CallInfo;
      internal DisposablesInvoker(DisposablesFactory factory, IFableCompiler com, Context ctx, FSharpOption<SourceLocation> r, Fable.AST.Fable.Type t, ReplaceCallInfo i) {
        Factory = factory;
        this.com = com;
        // The context argument is stored under CallContext, and Invoke reads it from there.
        CallContext = ctx;
        Location = r;
        ResultType = t;
        CallInfo = i;
      }
      public override FSharpOption<Expr> Invoke(FSharpOption<Expr> thisArg, FSharpList<Expr> args) {
        // Passes the captured values plus receiver and arguments to disposables in the usual
        // seven-argument order.
        return Replacements.disposables(com, CallContext, Location, ResultType, CallInfo, thisArg, args);
      }
    }

    /// <summary>
    /// Factory for the options routine, which takes one more leading argument than the other
    /// routines here.
    /// </summary>
    [Serializable]
    internal sealed class OptionsFactory : OptimizedClosures.FSharpFunc<IFableCompiler, Context, FSharpOption<SourceLocation>, Fable.AST.Fable.Type, ReplaceCallInfo, FSharpFunc<FSharpOption<Expr>, FSharpFunc<FSharpList<Expr>, FSharpOption<Expr>>>> {
      internal OptionsFactory() {
      }
      public override FSharpFunc<FSharpOption<Expr>, FSharpFunc<FSharpList<Expr>, FSharpOption<Expr>>> Invoke(IFableCompiler com, Context ctx, FSharpOption<SourceLocation> r, Fable.AST.Fable.Type t, ReplaceCallInfo i) {
        return new OptionsInvoker(this, com, ctx, r, t, i);
      }
      internal static readonly OptionsFactory Instance = new OptionsFactory();
    }

    /// <summary>
    /// Captures the options inputs. Like the disposables invoker, it names its context field
    /// CallContext.
    /// </summary>
    [Serializable]
    internal sealed class OptionsInvoker : OptimizedClosures.FSharpFunc<FSharpOption<Expr>, FSharpList<Expr>, FSharpOption<Expr>> {
      public OptionsFactory Factory;
      public IFableCompiler com;
      public Context CallContext;
      public FSharpOption<SourceLocation> Location;
      public Fable.AST.Fable.Type ResultType;
      public ReplaceCallInfo CallInfo;
      internal OptionsInvoker(OptionsFactory factory, IFableCompiler com, Context ctx, FSharpOption<SourceLocation> r, Fable.AST.Fable.Type t, ReplaceCallInfo i) {
        Factory = factory;
        this.com = com;
        CallContext = ctx;
        Location = r;
        ResultType = t;
        CallInfo = i;
      }
      public override FSharpOption<Expr> Invoke(FSharpOption<Expr> thisArg, FSharpList<Expr> args) {
        // The leading false is a constant first argument to options, set by this invoker and not
        // by its caller. Getting the other flag value needs a direct call to options.
        return Replacements.options(false, com, CallContext, Location, ResultType, CallInfo, thisArg, args);
      }
    }

    [Serializable]
    internal sealed partial class PendingFactory : OptimizedClosures.FSharpFunc<IFableCompiler, Context, FSharpOption<SourceLocation>, Fable.AST.Fable.Type, ReplaceCallInfo, FSharpFunc<FSharpOption<Expr>, FSharpFunc<FSharpList<Expr>, FSharpOption<Expr>>>> {
      /// <summary>
      /// Internal parameterless constructor. Like the other factories, this one stores no state of
      /// its own.
      /// </summary>
      internal PendingFactory() {
      }
    }
  }
}
