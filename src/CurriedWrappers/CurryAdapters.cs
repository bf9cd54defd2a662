namespace CurriedWrappers
{
    internal static class CurryAdapters
    {
        [global::System.Serializable()]
        internal sealed class UnaryFunc : global::Microsoft.FSharp.Core.FSharpFunc<int, string>
        {
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public global::Microsoft.FSharp.Core.FSharpFunc<int, string> Target;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal UnaryFunc(global::Microsoft.FSharp.Core.FSharpFunc<int, string> target) : base() => this.Target = target;

            public override string Invoke(int value) => this.Target.Invoke(value);
        }


        [global::System.Serializable()]
        internal sealed class BinaryFunc : global::Microsoft.FSharp.Core.FSharpFunc<int, global::Microsoft.FSharp.Core.FSharpFunc<int, string>>
        {
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public global::Microsoft.FSharp.Core.FSharpFunc<int, global::Microsoft.FSharp.Core.FSharpFunc<int, string>> Target;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal BinaryFunc(global::Microsoft.FSharp.Core.FSharpFunc<int, global::Microsoft.FSharp.Core.FSharpFunc<int, string>> target) : base() => this.Target = target;

            public override global::Microsoft.FSharp.Core.FSharpFunc<int, string> Invoke(int value)
            {
                var inner = this.Target.Invoke(value);
                return new CurryAdapters.UnaryFunc(inner);
            }
        }


        [global::System.Serializable()]
        internal sealed class TernaryFunc : global::Microsoft.FSharp.Core.FSharpFunc<int, global::Microsoft.FSharp.Core.FSharpFunc<int, global::Microsoft.FSharp.Core.FSharpFunc<int, string>>>
        {
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public global::Microsoft.FSharp.Core.FSharpFunc<int, global::Microsoft.FSharp.Core.FSharpFunc<int, global::Microsoft.FSharp.Core.FSharpFunc<int, string>>> Target;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TernaryFunc(global::Microsoft.FSharp.Core.FSharpFunc<int, global::Microsoft.FSharp.Core.FSharpFunc<int, global::Microsoft.FSharp.Core.FSharpFunc<int, string>>> target) : base() => this.Target = target;

            public override global::Microsoft.FSharp.Core.FSharpFunc<int, global::Microsoft.FSharp.Core.FSharpFunc<int, string>> Invoke(int value)
            {
                var inner = this.Target.Invoke(value);
                return new CurryAdapters.BinaryFunc(inner);
            }
        }

        [global::System.Serializable()]
        internal sealed class QuaternaryFunc : global::Microsoft.FSharp.Core.FSharpFunc<int, global::Microsoft.FSharp.Core.FSharpFunc<int, global::Microsoft.FSharp.Core.FSharpFunc<int, global::Microsoft.FSharp.Core.FSharpFunc<int, string>>>>
        {
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public global::Microsoft.FSharp.Core.FSharpFunc<int, global::Microsoft.FSharp.Core.FSharpFunc<int, global::Microsoft.FSharp.Core.FSharpFunc<int, global::Microsoft.FSharp.Core.FSharpFunc<int, string>>>> Target;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal QuaternaryFunc(global::Microsoft.FSharp.Core.FSharpFunc<int, global::Microsoft.FSharp.Core.FSharpFunc<int, global::Microsoft.FSharp.Core.FSharpFunc<int, global::Microsoft.FSharp.Core.FSharpFunc<int, string>>>> target) : base() => this.Target = target;

            public override global::Microsoft.FSharp.Core.FSharpFunc<int, global::Microsoft.FSharp.Core.FSharpFunc<int, global::Microsoft.FSharp.Core.FSharpFunc<int, string>>> Invoke(int value)
            {
                var inner = this.Target.Invoke(value);
                return new CurryAdapters.TernaryFunc(inner);
            }
        }
    }
}
