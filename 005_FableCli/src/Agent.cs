using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;

namespace Fable.Cli
{
    [CompilationMapping(SourceConstructFlags.Module)]
    public static partial class Agent
    {
        [Serializable]
        internal sealed partial class ch : FSharpFunc<TextWriter, Unit>
        {

            [DebuggerNonUserCode]
            internal ch(object value)
            {
                this.value = value;
            }
        }
    }
}
