/*
 * Supplies two F# function objects: a two-argument closure that joins strings, and a one-argument
 * function that maps a regex flag union case to a single flag letter.
 */
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Collections;


namespace Fable.Core
{
  using Fable.AST;
  
  internal static class Babel
  {
    
    internal class ConcatStrings : OptimizedClosures.FSharpFunc<string, string, string>
    {
      [DebuggerNonUserCode]
      internal ConcatStrings()
      {
      }

      public override string Invoke(string x, string y)
      {
        return x + y;
      }
    }

    internal class RegexFlagToString : FSharpFunc<RegexFlag, string>
    {
      [DebuggerNonUserCode]
      internal RegexFlagToString()
      {
      }

      public override string Invoke(RegexFlag flag)
      {
        // Tags 1, 2 and 3 give "i", "m" and "y"; tag 0 falls out of the switch to the final
        // return, so it and any other tag give "g".
        switch (flag.Tag)
        {
          case 0:
            break;
          case 1:
            return "i";
          case 2:
            return "m";
          case 3:
            return "y";
          default:
            return "g";
        }

        return "g";
      }
    }

  }
}
