/*
 * Defines function objects usable wherever an F# function value is expected. Two of them take a
 * string paired with an expression and pass both halves to objValue, returning the member
 * declaration it builds; each exposes one shared Instance, so no new object is needed per use. A
 * third is typed as a function from unit to a type and stores a compiler, context, optional source
 * location and integer.
 */
using System;

namespace Fable.Transforms {
    public static partial class Replacements {
        public static partial class Helpers {
            [System.Serializable]
            internal sealed class ObjValueBuilder : Microsoft.FSharp.Core.FSharpFunc<System.Tuple<string, Fable.AST.Fable.Expr>, Fable.AST.Fable.MemberDecl> {
                /// <summary>
                /// Splits the tuple into its two items in order, so the string becomes the first
                /// argument and the expression the second; for example, ("x", e) calls
                /// objValue("x", e).
                /// </summary>
                public override Fable.AST.Fable.MemberDecl Invoke(System.Tuple<string, Fable.AST.Fable.Expr> tupledArg) {
                    string a = tupledArg.Item1;
                    Fable.AST.Fable.Expr b = tupledArg.Item2;
                    return Replacements.Helpers.objValue(a, b);
                }
                /// <summary>
                /// The class holds no state, so this single shared instance can be reused by every
                /// caller.
                /// </summary>
                internal static readonly Replacements.Helpers.ObjValueBuilder Instance = new Replacements.Helpers.ObjValueBuilder();
            }
            [System.Serializable]
            internal sealed class ObjValueBuilderAlt : Microsoft.FSharp.Core.FSharpFunc<System.Tuple<string, Fable.AST.Fable.Expr>, Fable.AST.Fable.MemberDecl> {
                [System.Diagnostics.DebuggerNonUserCodeAttribute]
                internal ObjValueBuilderAlt() {
                }
                /// <summary>
                /// Works the same as ObjValueBuilder.Invoke: the tuple's items go unchanged and in
                /// order to objValue.
                /// </summary>
                public override Fable.AST.Fable.MemberDecl Invoke(System.Tuple<string, Fable.AST.Fable.Expr> tupledArg) {
                    string a = tupledArg.Item1;
                    Fable.AST.Fable.Expr b = tupledArg.Item2;
                    return Replacements.Helpers.objValue(a, b);
                }
                internal static readonly Replacements.Helpers.ObjValueBuilderAlt Instance = new Replacements.Helpers.ObjValueBuilderAlt();
            }
            [System.Serializable]
            internal sealed partial class TypeThunk : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, Fable.AST.Fable.Type> {
                /// <summary>
                /// These public fields are set only in the constructor and keep the values captured
                /// when this function object is created.
                /// </summary>
                public Fable.Transforms.FSharp2Fable.IFableCompiler com;
                public Fable.Transforms.FSharp2Fable.Context ctx;
                public Microsoft.FSharp.Core.FSharpOption<Fable.AST.SourceLocation> r;
                public int i;
                [System.Diagnostics.DebuggerNonUserCodeAttribute]
                internal TypeThunk(Fable.Transforms.FSharp2Fable.IFableCompiler com, Fable.Transforms.FSharp2Fable.Context ctx, Microsoft.FSharp.Core.FSharpOption<Fable.AST.SourceLocation> r, int i) {
                    this.com = com;
                    this.ctx = ctx;
                    this.r = r;
                    this.i = i;
                }
            }
        }
    }
}
