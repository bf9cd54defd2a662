/*
 * Represents a constructor as one of three cases, ClassImplicitConstructor, UnionConstructor or
 * CompilerGeneratedConstructor, each a nested subclass that wraps a single info value and is
 * marked as an F# union so F# code can match on it. Callers build values through the New* factory
 * methods, because the case constructors are internal, and test the case with the Is* properties
 * or Tag (0, 1, 2). Equality and hashing first separate values by case and then defer to the
 * wrapped item, so two values match only when they are the same case over equal items. Nested
 * debug proxies show Item in the debugger while the raw field stays hidden.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using Microsoft.FSharp.Core;

namespace Fable.AST.Fable
{
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
    [Serializable]
    [System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
    [CompilationMapping(SourceConstructFlags.SumType)]
    public abstract class ConstructorKind : IEquatable<ConstructorKind>, IStructuralEquatable
    {
        /// <summary>
        /// Internal, so only the nested cases in this assembly can derive and outside code must go
        /// through the New* factories.
        /// </summary>
        [DebuggerNonUserCode]
        internal ConstructorKind()
        {
        }

        /// <summary>
        /// Union case 0; the new instance keeps the item exactly as passed, with no null check.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
        public static ConstructorKind NewClassImplicitConstructor(ClassImplicitConstructorInfo item)
        {
            return new ConstructorKind.ClassImplicitConstructor(item);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsClassImplicitConstructor => this is ConstructorKind.ClassImplicitConstructor;

        /// <summary>
        /// Union case 1, mirrored by Tag returning 1 and by the hash seed of 1.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
        public static ConstructorKind NewUnionConstructor(UnionConstructorInfo item)
        {
            return new ConstructorKind.UnionConstructor(item);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsUnionConstructor => this is ConstructorKind.UnionConstructor;

        /// <summary>
        /// Union case 2, mirrored by Tag returning 2 and by the hash seed of 2.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.UnionCase, 2)]
        public static ConstructorKind NewCompilerGeneratedConstructor(CompilerGeneratedConstructorInfo item)
        {
            return new ConstructorKind.CompilerGeneratedConstructor(item);
        }

        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsCompilerGeneratedConstructor => this is ConstructorKind.CompilerGeneratedConstructor;

        /// <summary>
        /// Tag is found by type tests, with ClassImplicitConstructor as the fallback 0; it must
        /// stay in step with the case indexes on the factories and the hash seeds, since both
        /// Equals overloads compare tags before casting.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public int Tag => this is ConstructorKind.CompilerGeneratedConstructor
            ? 2
            : this is ConstructorKind.UnionConstructor
                ? 1
                : 0;

        [System.Runtime.CompilerServices.SpecialName]
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        internal object __DebugDisplay()
        {
            // Formats with F# %A structured printing for the debugger display, so a value shows as
            // its case and item instead of a bare type name.
            return Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<
                Microsoft.FSharp.Core.FSharpFunc<ConstructorKind, string>>(
                new Microsoft.FSharp.Core.PrintfFormat<
                    Microsoft.FSharp.Core.FSharpFunc<ConstructorKind, string>,
                    Microsoft.FSharp.Core.Unit, string, string, string>("%+0.8A")).Invoke(this);
        }

        public override string ToString()
        {
            // Uses the same %A structured printing, so the text follows F# formatting of the case
            // and its item.
            return Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<
                Microsoft.FSharp.Core.FSharpFunc<ConstructorKind, string>>(
                new Microsoft.FSharp.Core.PrintfFormat<
                    Microsoft.FSharp.Core.FSharpFunc<ConstructorKind, string>,
                    Microsoft.FSharp.Core.Unit, string, string, ConstructorKind>("%+A")).Invoke(this);
        }

        /// <summary>
        /// Seeds with the case tag, then mixes in the item's hash as -1640531527 + itemHash + (seed
        /// &lt;&lt; 6) + (seed &gt;&gt; 2). For UnionConstructor the seed 1 gives 64 + 0 = 64, so
        /// the result is -1640531527 + itemHash + 64; CompilerGeneratedConstructor adds 128 and
        /// ClassImplicitConstructor 0, so equal items in different cases hash apart.
        /// </summary>
        public int GetHashCode(IEqualityComparer comp)
        {
            int num = 0;
            switch (this)
            {
                case UnionConstructor unionConstructor:
                    num = 1;
                    num = -1640531527 + (unionConstructor.item.GetHashCode(comp) + ((num << 6) + (num >> 2)));
                    return num;
                case CompilerGeneratedConstructor compilerGeneratedConstructor:
                    num = 2;
                    num = -1640531527 + (compilerGeneratedConstructor.item.GetHashCode(comp) + ((num << 6) + (num >> 2)));
                    return num;
                default:
                    // Anything that is neither of the other two cases is cast here, matching the
                    // Tag fallback of 0.
                    ClassImplicitConstructor classImplicitConstructor = (ClassImplicitConstructor)this;
                    num = 0;
                    num = -1640531527 + (classImplicitConstructor.item.GetHashCode(comp) + ((num << 6) + (num >> 2)));
                    return num;
            }
        }

        /// <summary>
        /// Routes through the F# generic equality comparer so the parameterless hash agrees with
        /// the comparer-based one.
        /// </summary>
        public sealed override int GetHashCode()
        {
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        /// <summary>
        /// Null, a non-ConstructorKind or a different case gives false; that tag check is what lets
        /// the casts of other below succeed.
        /// </summary>
        public bool Equals(object obj, IEqualityComparer comp)
        {
            ConstructorKind other = obj as ConstructorKind;
            if (other == null || this.Tag != other.Tag)
            {
                return false;
            }

            switch (this)
            {
                case UnionConstructor unionConstructor:
                    // The comparer is passed down so nested item equality follows the same rules
                    // as the caller's.
                    return unionConstructor.item.Equals((object)((UnionConstructor)other).item, comp);
                case CompilerGeneratedConstructor compilerGeneratedConstructor:
                    return compilerGeneratedConstructor.item.Equals((object)((CompilerGeneratedConstructor)other).item, comp);
                default:
                    return ((ClassImplicitConstructor)this).item.Equals((object)((ClassImplicitConstructor)other).item, comp);
            }
        }

        /// <summary>
        /// Same null and case checks as the comparer overload, but items compare with their own
        /// typed Equals and no comparer.
        /// </summary>
        public bool Equals(ConstructorKind obj)
        {
            if (obj == null || this.Tag != obj.Tag)
            {
                return false;
            }

            switch (this)
            {
                case UnionConstructor unionConstructor:
                    return unionConstructor.item.Equals(((UnionConstructor)obj).item);
                case CompilerGeneratedConstructor compilerGeneratedConstructor:
                    return compilerGeneratedConstructor.item.Equals(((CompilerGeneratedConstructor)obj).item);
                default:
                    return ((ClassImplicitConstructor)this).item.Equals(((ClassImplicitConstructor)obj).item);
            }
        }

        /// <summary>
        /// Null or any other type is unequal; otherwise this defers to the typed Equals.
        /// </summary>
        public sealed override bool Equals(object obj)
        {
            ConstructorKind other = obj as ConstructorKind;
            if (other != null)
            {
                return Equals(other);
            }
            return false;
        }

        [System.Serializable]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Diagnostics.DebuggerTypeProxy(typeof(ClassImplicitConstructor.ClassImplicitConstructorDebugTypeProxy))]
        [System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
        public class ClassImplicitConstructor : ConstructorKind
        {
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal ClassImplicitConstructor(ClassImplicitConstructorInfo item)
            {
                this.item = item;
            }

            [Microsoft.FSharp.Core.CompilationMapping(
                Microsoft.FSharp.Core.SourceConstructFlags.Field, 0, 0)]
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            public ClassImplicitConstructorInfo Item
            {
                [System.Diagnostics.DebuggerNonUserCodeAttribute]
                get { return this.item; }
            }

            /// <summary>
            /// Hidden from the debugger in favour of Item and the proxy; equality and hashing read
            /// this field directly.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly ClassImplicitConstructorInfo item;

            /// <summary>
            /// Debugger view of this case that shows only Item, so the hidden field appears under a
            /// readable name.
            /// </summary>
            [System.Runtime.CompilerServices.SpecialName]
            internal sealed class ClassImplicitConstructorDebugTypeProxy
            {
                [DebuggerNonUserCode]
                public ClassImplicitConstructorDebugTypeProxy(ConstructorKind.ClassImplicitConstructor obj)
                {
                    this._obj = obj;
                }

                [CompilationMapping(SourceConstructFlags.Field, 0, 0)]
                [DebuggerNonUserCode]
                public ClassImplicitConstructorInfo Item => this._obj.item;

                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal ConstructorKind.ClassImplicitConstructor _obj;
            }
        }

        [Serializable]
        [SpecialName]
        [DebuggerTypeProxy(typeof(UnionConstructor.UnionConstructorDebugTypeProxy))]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        public class UnionConstructor : ConstructorKind
        {
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal UnionConstructor(UnionConstructorInfo item)
            {
                this.item = item;
            }

            [Microsoft.FSharp.Core.CompilationMapping(
                Microsoft.FSharp.Core.SourceConstructFlags.Field, 1, 0)]
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            public UnionConstructorInfo Item
            {
                get { return this.item; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly UnionConstructorInfo item;

            [SpecialName]
            internal sealed class UnionConstructorDebugTypeProxy
            {
                [DebuggerNonUserCode]
                public UnionConstructorDebugTypeProxy(UnionConstructor obj)
                {
                    this._obj = obj;
                }

                [CompilationMapping(SourceConstructFlags.Field, 1, 0)]
                [DebuggerNonUserCode]
                public UnionConstructorInfo Item => this._obj.item;

                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal UnionConstructor _obj;
            }
        }

        [Serializable]
        [SpecialName]
        [DebuggerTypeProxy(typeof(CompilerGeneratedConstructor.CompilerGeneratedConstructorDebugTypeProxy))]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        public class CompilerGeneratedConstructor : ConstructorKind
        {
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal CompilerGeneratedConstructor(CompilerGeneratedConstructorInfo item)
            {
                this.item = item;
            }

            [Microsoft.FSharp.Core.CompilationMapping(
                Microsoft.FSharp.Core.SourceConstructFlags.Field, 2, 0)]
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            public CompilerGeneratedConstructorInfo Item
            {
                get { return this.item; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly CompilerGeneratedConstructorInfo item;

            [SpecialName]
            internal sealed class CompilerGeneratedConstructorDebugTypeProxy
            {
                [DebuggerNonUserCode]
                public CompilerGeneratedConstructorDebugTypeProxy(CompilerGeneratedConstructor obj)
                {
                    this._obj = obj;
                }

                [CompilationMapping(SourceConstructFlags.Field, 2, 0)]
                [DebuggerNonUserCode]
                public CompilerGeneratedConstructorInfo Item => this._obj.item;

                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal CompilerGeneratedConstructor _obj;
            }
        }
    }
}
