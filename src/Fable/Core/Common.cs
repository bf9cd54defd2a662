/*
 * Defines F# function objects that pass strings through unchanged, and chains of curried wrappers
 * that forward ints or strings to an inner curried function one argument at a time. Each StepN
 * object holds the partially applied inner function. Its Invoke applies one argument and wraps the
 * result in the next step class, until the last step returns the string from the inner function. A
 * chain's wrappers only pass values along and never change the arguments or the result. Each
 * Invoke allocates a new wrapper and leaves its own field untouched, so a partially applied step
 * can be invoked again with other arguments.
 */
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Collections;


namespace Fable.Core
{
  using Fable.AST;
  
  internal static class Common
  {
    
    /// <summary>
    /// Identity function: the result is the same string reference that was passed in, null
    /// included.
    /// </summary>
    internal class PassThroughString : FSharpFunc<string, string>
    {
      [DebuggerNonUserCode]
      internal PassThroughString()
      {
      }

      public override string Invoke(string x)
      {
        return x;
      }
    }

    /// <summary>
    /// Last link of the four-int chain: it only forwards the final int and returns the inner
    /// function's string.
    /// </summary>
    internal class IntFormatStep4 : FSharpFunc<int, string>
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpFunc<int, string> inner;

      [DebuggerNonUserCode]
      internal IntFormatStep4(FSharpFunc<int, string> inner)
      {
        this.inner = inner;
      }

      public override string Invoke(int value)
      {
        // A null inner function is not checked when the object is built, so it surfaces here as a
        // NullReferenceException on the first call.
        return this.inner.Invoke(value);
      }
    }

    internal class IntFormatStep3 : FSharpFunc<int, FSharpFunc<int, string>>
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpFunc<int, FSharpFunc<int, string>> inner;

      [DebuggerNonUserCode]
      internal IntFormatStep3(FSharpFunc<int, FSharpFunc<int, string>> inner)
      {
        this.inner = inner;
      }

      public override FSharpFunc<int, string> Invoke(int value)
      {
        // Applies the inner function before wrapping, so anything the inner partial application
        // does runs at this call and not at the final one.
        FSharpFunc<int, string> result = this.inner.Invoke(value);
        return new Common.IntFormatStep4(result);
      }
    }

    internal class IntFormatStep2 : FSharpFunc<int, FSharpFunc<int, FSharpFunc<int, string>>>
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpFunc<int, FSharpFunc<int, FSharpFunc<int, string>>> inner;

      [DebuggerNonUserCode]
      internal IntFormatStep2(FSharpFunc<int, FSharpFunc<int, FSharpFunc<int, string>>> inner)
      {
        this.inner = inner;
      }

      public override FSharpFunc<int, FSharpFunc<int, string>> Invoke(int value)
      {
        FSharpFunc<int, FSharpFunc<int, string>> result = this.inner.Invoke(value);
        return new Common.IntFormatStep3(result);
      }
    }

    /// <summary>
    /// Entry point of the four-int chain: new
    /// IntFormatStep1(f).Invoke(1).Invoke(2).Invoke(3).Invoke(4) passes through Step2, Step3 and
    /// Step4 and returns the same value as f.Invoke(1).Invoke(2).Invoke(3).Invoke(4).
    /// </summary>
    internal class IntFormatStep1 : FSharpFunc<int, FSharpFunc<int, FSharpFunc<int, FSharpFunc<int, string>>>>
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpFunc<int, FSharpFunc<int, FSharpFunc<int, FSharpFunc<int, string>>>> inner;

      [DebuggerNonUserCode]
      internal IntFormatStep1(FSharpFunc<int, FSharpFunc<int, FSharpFunc<int, FSharpFunc<int, string>>>> inner)
      {
        this.inner = inner;
      }

      public override FSharpFunc<int, FSharpFunc<int, FSharpFunc<int, string>>> Invoke(int value)
      {
        // The wrapper is built around the partial result, not around this object, so later
        // arguments never reach this step again.
        FSharpFunc<int, FSharpFunc<int, FSharpFunc<int, string>>> result = this.inner.Invoke(value);
        return new Common.IntFormatStep2(result);
      }
    }

    /// <summary>
    /// Identity function, the same in behaviour as PassThroughString.
    /// </summary>
    internal class PassThroughString2 : FSharpFunc<string, string>
    {
      [DebuggerNonUserCode]
      internal PassThroughString2()
      {
      }

      public override string Invoke(string x)
      {
        return x;
      }
    }

    internal class IntPairFormatStep2 : FSharpFunc<int, string>
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpFunc<int, string> inner;

      [DebuggerNonUserCode]
      internal IntPairFormatStep2(FSharpFunc<int, string> inner)
      {
        this.inner = inner;
      }

      public override string Invoke(int value)
      {
        return this.inner.Invoke(value);
      }
    }

    /// <summary>
    /// Entry point of the two-int chain: new IntPairFormatStep1(f).Invoke(a).Invoke(b) returns
    /// f.Invoke(a).Invoke(b).
    /// </summary>
    internal class IntPairFormatStep1 : FSharpFunc<int, FSharpFunc<int, string>>
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpFunc<int, FSharpFunc<int, string>> inner;

      [DebuggerNonUserCode]
      internal IntPairFormatStep1(FSharpFunc<int, FSharpFunc<int, string>> inner)
      {
        this.inner = inner;
      }

      public override FSharpFunc<int, string> Invoke(int value)
      {
        FSharpFunc<int, string> result = this.inner.Invoke(value);
        return new Common.IntPairFormatStep2(result);
      }
    }

    /// <summary>
    /// Identity function, the same in behaviour as PassThroughString.
    /// </summary>
    internal class PassThroughString3 : FSharpFunc<string, string>
    {
      [DebuggerNonUserCode]
      internal PassThroughString3()
      {
      }

      public override string Invoke(string x)
      {
        return x;
      }
    }

    /// <summary>
    /// Last link of the three-string chain: it forwards the third string unchanged and returns the
    /// inner function's result.
    /// </summary>
    internal class StringFormatStep3 : FSharpFunc<string, string>
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpFunc<string, string> inner;

      [DebuggerNonUserCode]
      internal StringFormatStep3(FSharpFunc<string, string> inner)
      {
        this.inner = inner;
      }

      public override string Invoke(string value)
      {
        return this.inner.Invoke(value);
      }
    }

    internal class StringFormatStep2 : FSharpFunc<string, FSharpFunc<string, string>>
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpFunc<string, FSharpFunc<string, string>> inner;

      [DebuggerNonUserCode]
      internal StringFormatStep2(FSharpFunc<string, FSharpFunc<string, string>> inner)
      {
        this.inner = inner;
      }

      public override FSharpFunc<string, string> Invoke(string value)
      {
        FSharpFunc<string, string> result = this.inner.Invoke(value);
        return new Common.StringFormatStep3(result);
      }
    }

    /// <summary>
    /// Entry point of the three-string chain: new
    /// StringFormatStep1(f).Invoke("a").Invoke("b").Invoke("c") goes through StringFormatStep2 and
    /// StringFormatStep3 and returns f.Invoke("a").Invoke("b").Invoke("c").
    /// </summary>
    internal class StringFormatStep1 : FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, string>>>
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, string>>> inner;

      [DebuggerNonUserCode]
      internal StringFormatStep1(FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, string>>> inner)
      {
        this.inner = inner;
      }

      public override FSharpFunc<string, FSharpFunc<string, string>> Invoke(string value)
      {
        FSharpFunc<string, FSharpFunc<string, string>> result = this.inner.Invoke(value);
        return new Common.StringFormatStep2(result);
      }
    }

  }
}
