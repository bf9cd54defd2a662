/*
 * Models a three-case union with no payload, marked as an F# sum type. Each case is one shared
 * instance held in a static field, and the public static properties return those instances. A
 * value's identity is its integer tag (0, 1 or 2). Equality, hashing and ordering all read only
 * that tag, and null sorts first. Callers branch on the Is* properties or on Tag.
 */
using System;
using System.Collections.Generic;
using Fable.AST;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;

namespace Fable.FSharp2Fable
{
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
    [System.Diagnostics.DebuggerDisplayAttribute("{__DebugDisplay(),nq}")]
    [Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.SumType)]
    public sealed class FunctionValue : System.IEquatable<FunctionValue>, System.Collections.IStructuralEquatable
                      , System.IComparable<FunctionValue>, System.IComparable, System.Collections.IStructuralComparable
    {
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        internal readonly int _tag;
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        internal static readonly FunctionValue _unique_NoFunctionValue = new FunctionValue(0);
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        internal static readonly FunctionValue _unique_LambdaFunctionValue = new FunctionValue(1);
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        internal static readonly FunctionValue _unique_DelegateFunctionValue = new FunctionValue(2);
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        internal FunctionValue(int _tag)
        {
            this._tag = _tag;
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static FunctionValue NoFunctionValue
        {
            [Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 0)]
            get => _unique_NoFunctionValue;
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool IsNoFunctionValue => (Tag == 0);
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static FunctionValue LambdaFunctionValue
        {
            [Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 1)]
            get => _unique_LambdaFunctionValue;
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool IsLambdaFunctionValue => (Tag == 1);
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static FunctionValue DelegateFunctionValue
        {
            [Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 2)]
            get => _unique_DelegateFunctionValue;
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool IsDelegateFunctionValue => (Tag == 2);
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public int Tag => _tag;
        [System.Runtime.CompilerServices.SpecialName]
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        internal System.Object __DebugDisplay()
        => ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<FunctionValue, string>>(new PrintfFormat<FSharpFunc<FunctionValue, string>, Unit, string, string, string>("%+0.8A"))
            .Invoke(this);
        /// <summary>
        /// A null argument sorts before any value and returns 1. Otherwise the result is the tag
        /// difference: LambdaFunctionValue (1) against DelegateFunctionValue (2) gives -1, and
        /// DelegateFunctionValue against NoFunctionValue gives 2.
        /// </summary>
        public int CompareTo(FunctionValue obj)
        {
            if ((this == null) ? (obj == null) : false)
                return 0;
            else
            {
                if (this == null)
                    return -1;
                else
                {
                    if (obj == null)
                        return 1;
                    else
                        return (this._tag == obj._tag) ? 0 : (this._tag - obj._tag);
                }
            }
        }
        public int CompareTo(object obj)
            => CompareTo((FunctionValue)obj);
        /// <summary>
        /// Uses the same tag ordering as the typed overload. The supplied comparer is not consulted
        /// because tags are plain ints.
        /// </summary>
        public int CompareTo(System.Object obj, System.Collections.IComparer comp)
        {
            FunctionValue objTyped = (FunctionValue)obj;
            if ((this == null) ? (objTyped == null) : false)
                return 0;
            else
            {
                if (this == null)
                    return -1;
                else
                {
                    if (objTyped == null)
                        return 1;
                    else
                        return (this._tag == objTyped._tag) ? 0 : (this._tag - objTyped._tag);
                }
            }
        }
        public int GetHashCode(System.Collections.IEqualityComparer comp)
        {
            if (this == null)
                return 0;
            else
            {
                int tag = 0;
                // The hash is the tag itself: NoFunctionValue gives 0, LambdaFunctionValue gives 1
                // and DelegateFunctionValue gives 2. Any other tag falls through to 0.
                switch (Tag)
                {
                    case 1:
                        tag = 1;
                        break;
                    case 2:
                        tag = 2;
                        break;
                    default:
                        tag = 0;
                        break;
                }
                return tag;
            }
        }
        public sealed override int GetHashCode()
            => GetHashCode(Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
        public bool Equals(System.Object obj, System.Collections.IEqualityComparer comp)
        {
            if (this == null)
                return obj == null;
            else
            {
                // The as-cast turns null or an object of another type into null, which makes the
                // result false instead of throwing.
                var objTyped = obj as FunctionValue;
                return (objTyped != null) && (this._tag == objTyped._tag);
            }
        }
        public bool Equals(FunctionValue obj)
        {
            if (this == null)
                return obj == null;
            else
            {
                // Two values are equal exactly when their tags match. This agrees with
                // GetHashCode, so equal values always hash alike.
                return (obj != null) && (this._tag == obj._tag);
            }
        }
        public sealed override bool Equals(System.Object obj)
        {
            // Routes through the typed Equals, so an object of another type compares unequal
            // rather than raising a cast error.
            return Equals(obj as FunctionValue);
        }
    }
}
