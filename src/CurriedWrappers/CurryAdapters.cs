/*
 * Wraps curried F# functions that take up to four int arguments and end in a string, one adapter
 * for each arity from one to four. Each adapter's Invoke applies its Target to a single int and
 * wraps the function that comes back in the adapter one arity smaller. A chain of calls therefore
 * peels off one argument per step until UnaryFunc returns the string. For example,
 * QuaternaryFunc(f).Invoke(1) yields a TernaryFunc over f 1, and three more Invoke calls give f 1
 * 2 3 4.
 */
using System;
using System.Diagnostics;
using Microsoft.FSharp.Core;

namespace CurriedWrappers
{
    internal static class CurryAdapters
    {
        [Serializable]
        internal sealed class UnaryFunc : FSharpFunc<int, string>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<int, string> Target;

            [DebuggerNonUserCode]
            internal UnaryFunc(FSharpFunc<int, string> target) => this.Target = target;

            /// <summary>
            /// This is the end of the chain, so the string from Target is returned as is, with no
            /// wrapper.
            /// </summary>
            public override string Invoke(int value) => this.Target.Invoke(value);
        }

        [Serializable]
        internal sealed class BinaryFunc : FSharpFunc<int, FSharpFunc<int, string>>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<int, FSharpFunc<int, string>> Target;

            [DebuggerNonUserCode]
            internal BinaryFunc(FSharpFunc<int, FSharpFunc<int, string>> target) => this.Target = target;

            public override FSharpFunc<int, string> Invoke(int value)
            {
                // inner is Target after one argument. It is still curried, so it needs the smaller
                // adapter to keep the chain going.
                var inner = this.Target.Invoke(value);
                // Each call allocates a fresh wrapper, so a four-argument application builds three
                // adapter objects before the string comes back.
                return new CurryAdapters.UnaryFunc(inner);
            }
        }

        [Serializable]
        internal sealed class TernaryFunc : FSharpFunc<int, FSharpFunc<int, FSharpFunc<int, string>>>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<int, FSharpFunc<int, FSharpFunc<int, string>>> Target;

            [DebuggerNonUserCode]
            internal TernaryFunc(FSharpFunc<int, FSharpFunc<int, FSharpFunc<int, string>>> target) => this.Target = target;

            public override FSharpFunc<int, FSharpFunc<int, string>> Invoke(int value)
            {
                var inner = this.Target.Invoke(value);
                return new CurryAdapters.BinaryFunc(inner);
            }
        }

        [Serializable]
        internal sealed class QuaternaryFunc : FSharpFunc<int, FSharpFunc<int, FSharpFunc<int, FSharpFunc<int, string>>>>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<int, FSharpFunc<int, FSharpFunc<int, FSharpFunc<int, string>>>> Target;

            [DebuggerNonUserCode]
            internal QuaternaryFunc(FSharpFunc<int, FSharpFunc<int, FSharpFunc<int, FSharpFunc<int, string>>>> target) => this.Target = target;

            public override FSharpFunc<int, FSharpFunc<int, FSharpFunc<int, string>>> Invoke(int value)
            {
                var inner = this.Target.Invoke(value);
                return new CurryAdapters.TernaryFunc(inner);
            }
        }
    }
}
