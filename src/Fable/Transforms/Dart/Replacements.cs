/*
 * Turns each of several replacement routines (chars, strings, runes, stringModule,
 * formattableString, bclType) on the Replacements class into an F# function value that can be
 * applied in two stages. Each factory is a stateless singleton whose five-argument Invoke takes
 * the compiler, context, source location, target type and call info. That Invoke returns a new
 * closure that stores those five values. When the closure is later applied to the optional
 * receiver expression and the argument list, it reads the stored values back and passes all seven
 * to the matching routine. The closure returns that routine's optional expression unchanged.
 */
using System;
using System.Diagnostics;
using Fable.AST;
using Fable.Transforms.FSharp2Fable;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Fable.Transforms.Dart {
  /// <summary>
  /// Deals with replacing F# framework idiomatic calls with Dart framework ones.
  /// </summary>
  public static partial class Replacements {
    internal sealed partial class CharsReplacementFactory : OptimizedClosures.FSharpFunc<IFableCompiler, Context, FSharpOption<SourceLocation>, Fable.AST.Fable.Type, Fable.AST.Fable.ReplaceCallInfo, FSharpFunc<FSharpOption<Fable.AST.Fable.Expr>, FSharpFunc<FSharpList<Fable.AST.Fable.Expr>, FSharpOption<Fable.AST.Fable.Expr>>>> {
      /// <summary>
      /// The debugger steps over this method; the attribute does not change what it does at run
      /// time.
      /// </summary>
      [DebuggerNonUserCode]
      public override FSharpFunc<FSharpOption<Fable.AST.Fable.Expr>, FSharpFunc<FSharpList<Fable.AST.Fable.Expr>, FSharpOption<Fable.AST.Fable.Expr>>> Invoke(IFableCompiler com, Context ctx, FSharpOption<SourceLocation> r, Fable.AST.Fable.Type t, Fable.AST.Fable.ReplaceCallInfo i) {
        // The closure derives from a two-argument optimized F# closure, which is itself a function
        // of thisArg returning a function of args. That is why it can be returned directly as the
        // curried result type. Capturing all five values here is what lets the second stage take
        // only thisArg and args.
        return new CharsReplacementClosure(this, com, ctx, r, t, i);
      }

      /// <summary>
      /// One shared instance is enough because the factory holds no state of its own. Every call to
      /// Invoke builds a fresh closure, so values captured for one call site never leak into
      /// another.
      /// </summary>
      internal static readonly CharsReplacementFactory Instance = new CharsReplacementFactory();
    }

    /// <summary>
    /// The attribute marks the closure for .NET runtime serialization; whether an instance can
    /// actually be serialized also depends on the types of the values it captures.
    /// </summary>
    [SerializableAttribute]
    internal sealed class CharsReplacementClosure : OptimizedClosures.FSharpFunc<FSharpOption<Fable.AST.Fable.Expr>, FSharpList<Fable.AST.Fable.Expr>, FSharpOption<Fable.AST.Fable.Expr>> {
      /// <summary>
      /// Links the closure to the factory that built it. The attribute hides this field from the
      /// debugger's variable windows, so only the five captured call values show up while
      /// inspecting.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public CharsReplacementFactory Factory;

      /// <summary>
      /// The compiler passed to the factory's Invoke; it is forwarded unchanged as the first
      /// argument to Replacements.chars.
      /// </summary>
      public IFableCompiler Compiler;

      /// <summary>
      /// The context captured at the first stage. It is stored as given and handed to the target
      /// routine unchanged.
      /// </summary>
      public Context ctx;

      /// <summary>
      /// Optional source location of the call being replaced. It may be None, and it is passed
      /// through unchanged in either case.
      /// </summary>
      public FSharpOption<SourceLocation> Location;

      /// <summary>
      /// The type passed to the factory as t, kept under this field name and forwarded as the
      /// routine's t argument.
      /// </summary>
      public Fable.AST.Fable.Type TargetType;

      /// <summary>
      /// Information about the call being replaced, captured once and reused by every later
      /// application of this closure.
      /// </summary>
      public Fable.AST.Fable.ReplaceCallInfo CallInfo;

      /// <summary>
      /// Stores each value exactly as given; nothing is checked or copied here, so a null passed in
      /// stays null until the target routine sees it.
      /// </summary>
      [DebuggerNonUserCode]
      internal CharsReplacementClosure(CharsReplacementFactory factory, IFableCompiler com, Context ctx, FSharpOption<SourceLocation> r, Fable.AST.Fable.Type t, Fable.AST.Fable.ReplaceCallInfo i) {
        this.Factory = factory;
        this.Compiler = com;
        this.ctx = ctx;
        this.Location = r;
        this.TargetType = t;
        this.CallInfo = i;
      }

      /// <summary>
      /// Copies the stored fields back into locals named as the target routine's parameters, then
      /// forwards them together with thisArg and args. For example, Location becomes r and
      /// TargetType becomes t. thisArg can be None when there is no receiver expression, and args
      /// can be an empty list; both reach the routine unchanged.
      /// </summary>
      public override FSharpOption<Fable.AST.Fable.Expr> Invoke(FSharpOption<Fable.AST.Fable.Expr> thisArg, FSharpList<Fable.AST.Fable.Expr> args) {
        IFableCompiler com = this.Compiler;
        Context ctx = this.ctx;
        FSharpOption<SourceLocation> r = this.Location;
        Fable.AST.Fable.Type t = this.TargetType;
        Fable.AST.Fable.ReplaceCallInfo i = this.CallInfo;
        // The argument order has to match the routine's parameters: compiler, context, location,
        // type, call info, receiver, arguments. Swapping any two of them would pass a value to the
        // wrong parameter.
        return Replacements.chars(com, ctx, r, t, i, thisArg, args);
      }
    }

    /// <summary>
    /// Same two-stage pattern as the chars pair, but it builds closures that forward to
    /// Replacements.strings.
    /// </summary>
    [SerializableAttribute]
    internal sealed class StringsReplacementFactory : OptimizedClosures.FSharpFunc<IFableCompiler, Context, FSharpOption<SourceLocation>, Fable.AST.Fable.Type, Fable.AST.Fable.ReplaceCallInfo, FSharpFunc<FSharpOption<Fable.AST.Fable.Expr>, FSharpFunc<FSharpList<Fable.AST.Fable.Expr>, FSharpOption<Fable.AST.Fable.Expr>>>> {
      /// <summary>
      /// The constructor is internal and empty, so other code in the assembly can create instances.
      /// The static Instance field below is the shared one.
      /// </summary>
      [DebuggerNonUserCode]
      internal StringsReplacementFactory() {
      }

      /// <summary>
      /// Takes the five first-stage values and wraps them in a StringsReplacementClosure. Nothing
      /// is evaluated until that closure is applied to a receiver and argument list.
      /// </summary>
      [DebuggerNonUserCode]
      public override FSharpFunc<FSharpOption<Fable.AST.Fable.Expr>, FSharpFunc<FSharpList<Fable.AST.Fable.Expr>, FSharpOption<Fable.AST.Fable.Expr>>> Invoke(IFableCompiler com, Context ctx, FSharpOption<SourceLocation> r, Fable.AST.Fable.Type t, Fable.AST.Fable.ReplaceCallInfo i) {
        return new StringsReplacementClosure(this, com, ctx, r, t, i);
      }

      /// <summary>
      /// A shared stateless instance, created once when the type is initialized.
      /// </summary>
      internal static readonly StringsReplacementFactory Instance = new StringsReplacementFactory();
    }

    /// <summary>
    /// Holds the five captured values for one strings call site; its fields mirror those of the
    /// chars closure.
    /// </summary>
    [SerializableAttribute]
    internal sealed class StringsReplacementClosure : OptimizedClosures.FSharpFunc<FSharpOption<Fable.AST.Fable.Expr>, FSharpList<Fable.AST.Fable.Expr>, FSharpOption<Fable.AST.Fable.Expr>> {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public StringsReplacementFactory Factory;

      public IFableCompiler Compiler;

      public Context ctx;

      public FSharpOption<SourceLocation> Location;

      public Fable.AST.Fable.Type TargetType;

      public Fable.AST.Fable.ReplaceCallInfo CallInfo;

      [DebuggerNonUserCode]
      internal StringsReplacementClosure(StringsReplacementFactory factory, IFableCompiler com, Context ctx, FSharpOption<SourceLocation> r, Fable.AST.Fable.Type t, Fable.AST.Fable.ReplaceCallInfo i) {
        this.Factory = factory;
        this.Compiler = com;
        this.ctx = ctx;
        this.Location = r;
        this.TargetType = t;
        this.CallInfo = i;
      }

      /// <summary>
      /// Reads the five stored values into locals so the call below uses the routine's own
      /// parameter names.
      /// </summary>
      public override FSharpOption<Fable.AST.Fable.Expr> Invoke(FSharpOption<Fable.AST.Fable.Expr> thisArg, FSharpList<Fable.AST.Fable.Expr> args) {
        IFableCompiler com = this.Compiler;
        Context ctx = this.ctx;
        FSharpOption<SourceLocation> r = this.Location;
        Fable.AST.Fable.Type t = this.TargetType;
        Fable.AST.Fable.ReplaceCallInfo i = this.CallInfo;
        // Returns exactly what Replacements.strings produces for this receiver and argument list.
        return Replacements.strings(com, ctx, r, t, i, thisArg, args);
      }
    }

    /// <summary>
    /// Factory for the runes routine. It follows the same shape as the others: one shared instance
    /// and one new closure per first-stage call.
    /// </summary>
    [SerializableAttribute]
    internal sealed class RunesReplacementFactory : OptimizedClosures.FSharpFunc<IFableCompiler, Context, FSharpOption<SourceLocation>, Fable.AST.Fable.Type, Fable.AST.Fable.ReplaceCallInfo, FSharpFunc<FSharpOption<Fable.AST.Fable.Expr>, FSharpFunc<FSharpList<Fable.AST.Fable.Expr>, FSharpOption<Fable.AST.Fable.Expr>>>> {
      [DebuggerNonUserCode]
      internal RunesReplacementFactory() {
      }

      [DebuggerNonUserCode]
      public override FSharpFunc<FSharpOption<Fable.AST.Fable.Expr>, FSharpFunc<FSharpList<Fable.AST.Fable.Expr>, FSharpOption<Fable.AST.Fable.Expr>>> Invoke(IFableCompiler com, Context ctx, FSharpOption<SourceLocation> r, Fable.AST.Fable.Type t, Fable.AST.Fable.ReplaceCallInfo i) {
        // A new closure is built on each call, so two call sites with different context or type
        // values get separate captures.
        return new RunesReplacementClosure(this, com, ctx, r, t, i);
      }

      internal static readonly RunesReplacementFactory Instance = new RunesReplacementFactory();
    }

    [SerializableAttribute]
    internal sealed class RunesReplacementClosure : OptimizedClosures.FSharpFunc<FSharpOption<Fable.AST.Fable.Expr>, FSharpList<Fable.AST.Fable.Expr>, FSharpOption<Fable.AST.Fable.Expr>> {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public RunesReplacementFactory Factory;

      public IFableCompiler Compiler;

      public Context ctx;

      public FSharpOption<SourceLocation> Location;

      public Fable.AST.Fable.Type TargetType;

      public Fable.AST.Fable.ReplaceCallInfo CallInfo;

      [DebuggerNonUserCode]
      internal RunesReplacementClosure(RunesReplacementFactory factory, IFableCompiler com, Context ctx, FSharpOption<SourceLocation> r, Fable.AST.Fable.Type t, Fable.AST.Fable.ReplaceCallInfo i) {
        this.Factory = factory;
        this.Compiler = com;
        this.ctx = ctx;
        this.Location = r;
        this.TargetType = t;
        this.CallInfo = i;
      }

      public override FSharpOption<Fable.AST.Fable.Expr> Invoke(FSharpOption<Fable.AST.Fable.Expr> thisArg, FSharpList<Fable.AST.Fable.Expr> args) {
        IFableCompiler com = this.Compiler;
        Context ctx = this.ctx;
        FSharpOption<SourceLocation> r = this.Location;
        Fable.AST.Fable.Type t = this.TargetType;
        Fable.AST.Fable.ReplaceCallInfo i = this.CallInfo;
        // Forwards to Replacements.runes with the captured values followed by thisArg and args,
        // and returns its optional result as is.
        return Replacements.runes(com, ctx, r, t, i, thisArg, args);
      }
    }

    /// <summary>
    /// Factory whose closures forward to Replacements.stringModule.
    /// </summary>
    [SerializableAttribute]
    internal sealed class StringModuleReplacementFactory : OptimizedClosures.FSharpFunc<IFableCompiler, Context, FSharpOption<SourceLocation>, Fable.AST.Fable.Type, Fable.AST.Fable.ReplaceCallInfo, FSharpFunc<FSharpOption<Fable.AST.Fable.Expr>, FSharpFunc<FSharpList<Fable.AST.Fable.Expr>, FSharpOption<Fable.AST.Fable.Expr>>>> {
      [DebuggerNonUserCode]
      internal StringModuleReplacementFactory() {
      }

      [DebuggerNonUserCode]
      public override FSharpFunc<FSharpOption<Fable.AST.Fable.Expr>, FSharpFunc<FSharpList<Fable.AST.Fable.Expr>, FSharpOption<Fable.AST.Fable.Expr>>> Invoke(IFableCompiler com, Context ctx, FSharpOption<SourceLocation> r, Fable.AST.Fable.Type t, Fable.AST.Fable.ReplaceCallInfo i) {
        return new StringModuleReplacementClosure(this, com, ctx, r, t, i);
      }

      internal static readonly StringModuleReplacementFactory Instance = new StringModuleReplacementFactory();
    }

    [SerializableAttribute]
    internal sealed class StringModuleReplacementClosure : OptimizedClosures.FSharpFunc<FSharpOption<Fable.AST.Fable.Expr>, FSharpList<Fable.AST.Fable.Expr>, FSharpOption<Fable.AST.Fable.Expr>> {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public StringModuleReplacementFactory Factory;

      public IFableCompiler Compiler;

      public Context ctx;

      public FSharpOption<SourceLocation> Location;

      public Fable.AST.Fable.Type TargetType;

      public Fable.AST.Fable.ReplaceCallInfo CallInfo;

      [DebuggerNonUserCode]
      internal StringModuleReplacementClosure(StringModuleReplacementFactory factory, IFableCompiler com, Context ctx, FSharpOption<SourceLocation> r, Fable.AST.Fable.Type t, Fable.AST.Fable.ReplaceCallInfo i) {
        this.Factory = factory;
        this.Compiler = com;
        this.ctx = ctx;
        this.Location = r;
        this.TargetType = t;
        this.CallInfo = i;
      }

      public override FSharpOption<Fable.AST.Fable.Expr> Invoke(FSharpOption<Fable.AST.Fable.Expr> thisArg, FSharpList<Fable.AST.Fable.Expr> args) {
        IFableCompiler com = this.Compiler;
        Context ctx = this.ctx;
        FSharpOption<SourceLocation> r = this.Location;
        Fable.AST.Fable.Type t = this.TargetType;
        Fable.AST.Fable.ReplaceCallInfo i = this.CallInfo;
        // Returns the optional expression produced by Replacements.stringModule, without wrapping
        // it or checking it.
        return Replacements.stringModule(com, ctx, r, t, i, thisArg, args);
      }
    }

    /// <summary>
    /// Factory whose closures forward to Replacements.formattableString. The context parameter is
    /// named _ctx here and is stored and forwarded like the others.
    /// </summary>
    [SerializableAttribute]
    internal sealed class FormattableStringReplacementFactory : OptimizedClosures.FSharpFunc<IFableCompiler, Context, FSharpOption<SourceLocation>, Fable.AST.Fable.Type, Fable.AST.Fable.ReplaceCallInfo, FSharpFunc<FSharpOption<Fable.AST.Fable.Expr>, FSharpFunc<FSharpList<Fable.AST.Fable.Expr>, FSharpOption<Fable.AST.Fable.Expr>>>> {
      [DebuggerNonUserCode]
      internal FormattableStringReplacementFactory() {
      }

      /// <summary>
      /// The context argument is passed on under the name _ctx; its value reaches the target
      /// routine unchanged.
      /// </summary>
      [DebuggerNonUserCode]
      public override FSharpFunc<FSharpOption<Fable.AST.Fable.Expr>, FSharpFunc<FSharpList<Fable.AST.Fable.Expr>, FSharpOption<Fable.AST.Fable.Expr>>> Invoke(IFableCompiler com, Context _ctx, FSharpOption<SourceLocation> r, Fable.AST.Fable.Type t, Fable.AST.Fable.ReplaceCallInfo i) {
        return new FormattableStringReplacementClosure(this, com, _ctx, r, t, i);
      }

      internal static readonly FormattableStringReplacementFactory Instance = new FormattableStringReplacementFactory();
    }

    [SerializableAttribute]
    internal sealed class FormattableStringReplacementClosure : OptimizedClosures.FSharpFunc<FSharpOption<Fable.AST.Fable.Expr>, FSharpList<Fable.AST.Fable.Expr>, FSharpOption<Fable.AST.Fable.Expr>> {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FormattableStringReplacementFactory Factory;

      public IFableCompiler Compiler;

      /// <summary>
      /// Holds the captured context under the name _ctx. Invoke below copies it into a local named
      /// ctx before the call.
      /// </summary>
      public Context _ctx;

      public FSharpOption<SourceLocation> Location;

      public Fable.AST.Fable.Type TargetType;

      public Fable.AST.Fable.ReplaceCallInfo CallInfo;

      [DebuggerNonUserCode]
      internal FormattableStringReplacementClosure(FormattableStringReplacementFactory factory, IFableCompiler com, Context _ctx, FSharpOption<SourceLocation> r, Fable.AST.Fable.Type t, Fable.AST.Fable.ReplaceCallInfo i) {
        this.Factory = factory;
        this.Compiler = com;
        this._ctx = _ctx;
        this.Location = r;
        this.TargetType = t;
        this.CallInfo = i;
      }

      public override FSharpOption<Fable.AST.Fable.Expr> Invoke(FSharpOption<Fable.AST.Fable.Expr> thisArg, FSharpList<Fable.AST.Fable.Expr> args) {
        IFableCompiler com = this.Compiler;
        // Renames the stored _ctx to the ctx local, so the call matches the parameter order used
        // by the other closures.
        Context ctx = this._ctx;
        FSharpOption<SourceLocation> r = this.Location;
        Fable.AST.Fable.Type t = this.TargetType;
        Fable.AST.Fable.ReplaceCallInfo i = this.CallInfo;
        // Forwards to Replacements.formattableString with the seven values in the same order as
        // the other closures.
        return Replacements.formattableString(com, ctx, r, t, i, thisArg, args);
      }
    }

    /// <summary>
    /// A second factory type whose closures also forward to Replacements.formattableString. Apart
    /// from their class names, it and its closure behave the same as the FormattableString pair.
    /// </summary>
    [SerializableAttribute]
    internal sealed class AltFormattableStringReplacementFactory : OptimizedClosures.FSharpFunc<IFableCompiler, Context, FSharpOption<SourceLocation>, Fable.AST.Fable.Type, Fable.AST.Fable.ReplaceCallInfo, FSharpFunc<FSharpOption<Fable.AST.Fable.Expr>, FSharpFunc<FSharpList<Fable.AST.Fable.Expr>, FSharpOption<Fable.AST.Fable.Expr>>>> {
      [DebuggerNonUserCode]
      internal AltFormattableStringReplacementFactory() {
      }

      [DebuggerNonUserCode]
      public override FSharpFunc<FSharpOption<Fable.AST.Fable.Expr>, FSharpFunc<FSharpList<Fable.AST.Fable.Expr>, FSharpOption<Fable.AST.Fable.Expr>>> Invoke(IFableCompiler com, Context _ctx, FSharpOption<SourceLocation> r, Fable.AST.Fable.Type t, Fable.AST.Fable.ReplaceCallInfo i) {
        return new AltFormattableStringReplacementClosure(this, com, _ctx, r, t, i);
      }

      internal static readonly AltFormattableStringReplacementFactory Instance = new AltFormattableStringReplacementFactory();
    }

    [SerializableAttribute]
    internal sealed class AltFormattableStringReplacementClosure : OptimizedClosures.FSharpFunc<FSharpOption<Fable.AST.Fable.Expr>, FSharpList<Fable.AST.Fable.Expr>, FSharpOption<Fable.AST.Fable.Expr>> {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public AltFormattableStringReplacementFactory Factory;

      public IFableCompiler Compiler;

      public Context _ctx;

      public FSharpOption<SourceLocation> Location;

      public Fable.AST.Fable.Type TargetType;

      public Fable.AST.Fable.ReplaceCallInfo CallInfo;

      [DebuggerNonUserCode]
      internal AltFormattableStringReplacementClosure(AltFormattableStringReplacementFactory factory, IFableCompiler com, Context _ctx, FSharpOption<SourceLocation> r, Fable.AST.Fable.Type t, Fable.AST.Fable.ReplaceCallInfo i) {
        this.Factory = factory;
        this.Compiler = com;
        this._ctx = _ctx;
        this.Location = r;
        this.TargetType = t;
        this.CallInfo = i;
      }

      public override FSharpOption<Fable.AST.Fable.Expr> Invoke(FSharpOption<Fable.AST.Fable.Expr> thisArg, FSharpList<Fable.AST.Fable.Expr> args) {
        IFableCompiler com = this.Compiler;
        Context ctx = this._ctx;
        FSharpOption<SourceLocation> r = this.Location;
        Fable.AST.Fable.Type t = this.TargetType;
        Fable.AST.Fable.ReplaceCallInfo i = this.CallInfo;
        // Calls the same routine as FormattableStringReplacementClosure, so both closure types
        // give the same result for the same inputs.
        return Replacements.formattableString(com, ctx, r, t, i, thisArg, args);
      }
    }

    /// <summary>
    /// Factory whose closures forward to Replacements.bclType.
    /// </summary>
    [SerializableAttribute]
    internal sealed class BclTypeReplacementFactory : OptimizedClosures.FSharpFunc<IFableCompiler, Context, FSharpOption<SourceLocation>, Fable.AST.Fable.Type, Fable.AST.Fable.ReplaceCallInfo, FSharpFunc<FSharpOption<Fable.AST.Fable.Expr>, FSharpFunc<FSharpList<Fable.AST.Fable.Expr>, FSharpOption<Fable.AST.Fable.Expr>>>> {
      [DebuggerNonUserCode]
      internal BclTypeReplacementFactory() {
      }

      [DebuggerNonUserCode]
      public override FSharpFunc<FSharpOption<Fable.AST.Fable.Expr>, FSharpFunc<FSharpList<Fable.AST.Fable.Expr>, FSharpOption<Fable.AST.Fable.Expr>>> Invoke(IFableCompiler com, Context ctx, FSharpOption<SourceLocation> r, Fable.AST.Fable.Type t, Fable.AST.Fable.ReplaceCallInfo i) {
        return new BclTypeReplacementClosure(this, com, ctx, r, t, i);
      }

      internal static readonly BclTypeReplacementFactory Instance = new BclTypeReplacementFactory();
    }

    [SerializableAttribute]
    internal sealed class BclTypeReplacementClosure : OptimizedClosures.FSharpFunc<FSharpOption<Fable.AST.Fable.Expr>, FSharpList<Fable.AST.Fable.Expr>, FSharpOption<Fable.AST.Fable.Expr>> {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public BclTypeReplacementFactory Factory;

      public IFableCompiler Compiler;

      public Context ctx;

      public FSharpOption<SourceLocation> Location;

      public Fable.AST.Fable.Type TargetType;

      public Fable.AST.Fable.ReplaceCallInfo CallInfo;

      [DebuggerNonUserCode]
      internal BclTypeReplacementClosure(BclTypeReplacementFactory factory, IFableCompiler com, Context ctx, FSharpOption<SourceLocation> r, Fable.AST.Fable.Type t, Fable.AST.Fable.ReplaceCallInfo i) {
        this.Factory = factory;
        this.Compiler = com;
        this.ctx = ctx;
        this.Location = r;
        this.TargetType = t;
        this.CallInfo = i;
      }

      public override FSharpOption<Fable.AST.Fable.Expr> Invoke(FSharpOption<Fable.AST.Fable.Expr> thisArg, FSharpList<Fable.AST.Fable.Expr> args) {
        IFableCompiler com = this.Compiler;
        Context ctx = this.ctx;
        FSharpOption<SourceLocation> r = this.Location;
        Fable.AST.Fable.Type t = this.TargetType;
        Fable.AST.Fable.ReplaceCallInfo i = this.CallInfo;
        // Passes the captured values and the second-stage arguments to Replacements.bclType and
        // returns its optional expression.
        return Replacements.bclType(com, ctx, r, t, i, thisArg, args);
      }
    }

    [SerializableAttribute]
    internal sealed partial class ReplacementFactoryBase : OptimizedClosures.FSharpFunc<IFableCompiler, Context, FSharpOption<SourceLocation>, Fable.AST.Fable.Type, Fable.AST.Fable.ReplaceCallInfo, FSharpFunc<FSharpOption<Fable.AST.Fable.Expr>, FSharpFunc<FSharpList<Fable.AST.Fable.Expr>, FSharpOption<Fable.AST.Fable.Expr>>>> {
      /// <summary>
      /// The body shown here is an empty internal constructor. The class shares the same
      /// five-argument function base type as the factories above.
      /// </summary>
      [DebuggerNonUserCode]
      internal ReplacementFactoryBase() {
      }
    }
  }
}
