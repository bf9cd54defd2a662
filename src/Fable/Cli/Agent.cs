/*
 * A function object that keeps one value and, each time it is invoked with a TextWriter, writes
 * that value as a line, so one captured value can be printed to any writer later.
 */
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
        internal sealed class WriteValueLine : FSharpFunc<TextWriter, Unit>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public object value;

            [DebuggerNonUserCode]
            internal WriteValueLine(object value)
            {
                this.value = value;
            }

            public override Unit Invoke(TextWriter writer)
            {
                writer.WriteLine(this.value);
                // F# represents its unit value as null, so returning null is the unit result.
                return null;
            }
        }
    }
}
