namespace CurriedWrappers
{
    internal static class CurryAdapters
    {
        [global::System.Serializable()]
        internal sealed class UnaryFunc : global::Microsoft.FSharp.Core.FSharpFunc<int /* arg40 */, string>
        {
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public global::Microsoft.FSharp.Core.FSharpFunc<int /* arg40 */, string> Target;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal UnaryFunc(global::Microsoft.FSharp.Core.FSharpFunc<int /* arg40 */, string> target) : base() => this.Target = target;

            public override string Invoke(int arg40) => this.Target.Invoke(arg40);
        }


        [global::System.Serializable()]
        internal sealed class BinaryFunc : global::Microsoft.FSharp.Core.FSharpFunc<int /* arg30 */, global::Microsoft.FSharp.Core.FSharpFunc<int, string>>
        {
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public global::Microsoft.FSharp.Core.FSharpFunc<int /* arg30 */, global::Microsoft.FSharp.Core.FSharpFunc<int, string>> Target;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal BinaryFunc(global::Microsoft.FSharp.Core.FSharpFunc<int /* arg30 */, global::Microsoft.FSharp.Core.FSharpFunc<int, string>> target) : base() => this.Target = target;

            public override global::Microsoft.FSharp.Core.FSharpFunc<int, string> Invoke(int arg30)
            {
                var inner = this.Target.Invoke(arg30);
                return new CurryAdapters.UnaryFunc(inner);
            }
        }


        [global::System.Serializable()]
        internal sealed class TernaryFunc : global::Microsoft.FSharp.Core.FSharpFunc<int /* arg20 */, global::Microsoft.FSharp.Core.FSharpFunc<int, global::Microsoft.FSharp.Core.FSharpFunc<int, string>>>
        {
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public global::Microsoft.FSharp.Core.FSharpFunc<int /* arg20 */, global::Microsoft.FSharp.Core.FSharpFunc<int, global::Microsoft.FSharp.Core.FSharpFunc<int, string>>> Target;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TernaryFunc(global::Microsoft.FSharp.Core.FSharpFunc<int /* arg20 */, global::Microsoft.FSharp.Core.FSharpFunc<int, global::Microsoft.FSharp.Core.FSharpFunc<int, string>>> target) : base() => this.Target = target;

            public override global::Microsoft.FSharp.Core.FSharpFunc<int, global::Microsoft.FSharp.Core.FSharpFunc<int, string>> Invoke(int arg20)
            {
                var inner = this.Target.Invoke(arg20);
                return new CurryAdapters.BinaryFunc(inner);
            }
        }

        [global::System.Serializable()]
        internal sealed class QuaternaryFunc : global::Microsoft.FSharp.Core.FSharpFunc<int /* arg10 */, global::Microsoft.FSharp.Core.FSharpFunc<int, global::Microsoft.FSharp.Core.FSharpFunc<int, global::Microsoft.FSharp.Core.FSharpFunc<int, string>>>>
        {
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public global::Microsoft.FSharp.Core.FSharpFunc<int /* arg10 */, global::Microsoft.FSharp.Core.FSharpFunc<int, global::Microsoft.FSharp.Core.FSharpFunc<int, global::Microsoft.FSharp.Core.FSharpFunc<int, string>>>> Target;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal QuaternaryFunc(global::Microsoft.FSharp.Core.FSharpFunc<int /* arg10 */, global::Microsoft.FSharp.Core.FSharpFunc<int, global::Microsoft.FSharp.Core.FSharpFunc<int, global::Microsoft.FSharp.Core.FSharpFunc<int, string>>>> target) : base() => this.Target = target;

            public override global::Microsoft.FSharp.Core.FSharpFunc<int, global::Microsoft.FSharp.Core.FSharpFunc<int, global::Microsoft.FSharp.Core.FSharpFunc<int, string>>> Invoke(int arg10)
            {
                var inner = this.Target.Invoke(arg10);
                return new CurryAdapters.TernaryFunc(inner);
            }
        }
    }
}
