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
        /// The internal constructor limits subclasses to this assembly, which the casts in the
        /// default branches rely on.
        /// </summary>
        [DebuggerNonUserCode]
        internal ConstructorKind()
        {
        }

        /// <summary>
        /// The index here must equal Tag for this case (0) so F# reflection and pattern matching
        /// find the right case.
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
        /// Case index 1, matching Tag.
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
        /// Case index 2, matching Tag.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.UnionCase, 2)]
        public static ConstructorKind NewCompilerGeneratedConstructor(CompilerGeneratedConstructorInfo item)
        {
            return new ConstructorKind.CompilerGeneratedConstructor(item);
        }

        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsCompilerGeneratedConstructor => this is ConstructorKind.CompilerGeneratedConstructor;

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
            // Debugger text is built with F# structured formatting so it looks like the F# value.
            return Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<
                Microsoft.FSharp.Core.FSharpFunc<ConstructorKind, string>>(
                new Microsoft.FSharp.Core.PrintfFormat<
                    Microsoft.FSharp.Core.FSharpFunc<ConstructorKind, string>,
                    Microsoft.FSharp.Core.Unit, string, string, string>("%+0.8A")).Invoke(this);
        }

        public override string ToString()
        {
            return Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<
                Microsoft.FSharp.Core.FSharpFunc<ConstructorKind, string>>(
                new Microsoft.FSharp.Core.PrintfFormat<
                    Microsoft.FSharp.Core.FSharpFunc<ConstructorKind, string>,
                    Microsoft.FSharp.Core.Unit, string, string, ConstructorKind>("%+A")).Invoke(this);
        }

        public int GetHashCode(IEqualityComparer comp)
        {
            int num = 0;
            switch (this)
            {
                case UnionConstructor unionConstructor:
                    num = 1;
                    // The case tag seeds the mix: (1 << 6) + (1 >> 2) = 64, so this case hashes to
                    // -1640531527 + itemHash + 64. Overflow wraps in the default unchecked
                    // context.
                    num = -1640531527 + (unionConstructor.item.GetHashCode(comp) + ((num << 6) + (num >> 2)));
                    return num;
                case CompilerGeneratedConstructor compilerGeneratedConstructor:
                    // With tag 2 the offset is (2 << 6) + (2 >> 2) = 128, which keeps the three
                    // cases apart even when their items hash alike.
                    num = 2;
                    num = -1640531527 + (compilerGeneratedConstructor.item.GetHashCode(comp) + ((num << 6) + (num >> 2)));
                    return num;
                default:
                    // Any value that is neither of the other two cases lands here and is cast to
                    // ClassImplicitConstructor, so a fourth subclass would throw
                    // InvalidCastException instead of hashing.
                    ClassImplicitConstructor classImplicitConstructor = (ClassImplicitConstructor)this;
                    // Tag 0 adds no offset, so the result is -1640531527 + itemHash.
                    num = 0;
                    num = -1640531527 + (classImplicitConstructor.item.GetHashCode(comp) + ((num << 6) + (num >> 2)));
                    return num;
            }
        }

        /// <summary>
        /// The parameterless hash uses F#'s generic equality comparer, so it agrees with the
        /// comparer overload when that comparer is passed in.
        /// </summary>
        public sealed override int GetHashCode()
        {
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        public bool Equals(object obj, IEqualityComparer comp)
        {
            ConstructorKind other = obj as ConstructorKind;
            // Tags are compared first, so the casts of other in the switch below always match the
            // case of this.
            if (other == null || this.Tag != other.Tag)
            {
                return false;
            }

            switch (this)
            {
                case UnionConstructor unionConstructor:
                    return unionConstructor.item.Equals((object)((UnionConstructor)other).item, comp);
                case CompilerGeneratedConstructor compilerGeneratedConstructor:
                    return compilerGeneratedConstructor.item.Equals((object)((CompilerGeneratedConstructor)other).item, comp);
                default:
                    return ((ClassImplicitConstructor)this).item.Equals((object)((ClassImplicitConstructor)other).item, comp);
            }
        }

        public bool Equals(ConstructorKind obj)
        {
            // This overload ignores any comparer and relies on each item's own Equals. Keep it in
            // step with the comparer overload so both agree.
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
        /// Null and objects of any other type are never equal. Everything else goes to the typed
        /// overload.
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

            /// <summary>
            /// Field 0 of case 0. Case and field indices must stay in step with the union case
            /// numbering.
            /// </summary>
            [Microsoft.FSharp.Core.CompilationMapping(
                Microsoft.FSharp.Core.SourceConstructFlags.Field, 0, 0)]
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            public ClassImplicitConstructorInfo Item
            {
                [System.Diagnostics.DebuggerNonUserCodeAttribute]
                get { return this.item; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly ClassImplicitConstructorInfo item;

            /// <summary>
            /// The proxy shows Item in the debugger while the raw field stays hidden.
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

            /// <summary>
            /// Field 0 of case 1.
            /// </summary>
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

            /// <summary>
            /// Field 0 of case 2.
            /// </summary>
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

    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class AttachedMemberDeclarationInfo : IEquatable<AttachedMemberDeclarationInfo>, IStructuralEquatable,
        IComparable<AttachedMemberDeclarationInfo>, IComparable, IStructuralComparable
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string name;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal ObjectMemberKind kind;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string entityName;

        /// <summary>
        /// Field indices 0 to 2 follow the constructor's parameter order and are what F# record
        /// reflection reads.
        /// </summary>
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
        public string Name
        {
            get { return this.name; }
        }

        [Microsoft.FSharp.Core.CompilationMapping(
            Microsoft.FSharp.Core.SourceConstructFlags.Field, 1
        )]
        public ObjectMemberKind Kind
        {
            get { return this.kind; }
        }

        [Microsoft.FSharp.Core.CompilationMapping(
            Microsoft.FSharp.Core.SourceConstructFlags.Field, 2
        )]
        public string EntityName
        {
            get { return this.entityName; }
        }

        /// <summary>
        /// Values are stored as given, with no null checks. Null strings are handled by hashing,
        /// equality and ordering.
        /// </summary>
        public AttachedMemberDeclarationInfo(string name, ObjectMemberKind kind, string entityName)
        {
            this.name = name;
            this.kind = kind;
            this.entityName = entityName;
        }

        public override string ToString()
        {
            return Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<
                Microsoft.FSharp.Core.FSharpFunc<AttachedMemberDeclarationInfo, string>>(
                new Microsoft.FSharp.Core.PrintfFormat<
                    Microsoft.FSharp.Core.FSharpFunc<AttachedMemberDeclarationInfo, string>,
                    Microsoft.FSharp.Core.Unit, string, string,
                    AttachedMemberDeclarationInfo>("%+A")).Invoke(this);
        }

        /// <summary>
        /// The sort order is name, then kind, then entityName, and the first difference decides.
        /// Any non-null value sorts after null.
        /// </summary>
        public int CompareTo(AttachedMemberDeclarationInfo obj)
        {
            if (obj == null)
            {
                return 1;
            }

            // The comparison is ordinal, so culture never affects it. A null string sorts before
            // any non-null string.
            int num = string.CompareOrdinal(this.name, obj.name);
            if (num != 0)
            {
                return num;
            }

            // Only kind goes through the F# generic comparer. The two strings are always compared
            // ordinally.
            num = this.kind.CompareTo((object)obj.kind, LanguagePrimitives.GenericComparer);
            if (num != 0)
            {
                return num;
            }

            return string.CompareOrdinal(this.entityName, obj.entityName);
        }

        public int CompareTo(object obj)
        {
            // The cast throws InvalidCastException when obj is another type. A null obj reaches
            // the typed overload and gives 1.
            return CompareTo((AttachedMemberDeclarationInfo)obj);
        }

        public int CompareTo(object obj, IComparer comp)
        {
            if (this == null)
            {
                return (obj == null) ? 0 : -1;
            }
            else
            {
                // The cast comes before the null check. It throws for a foreign type, and a null
                // obj passes through to the check below.
                AttachedMemberDeclarationInfo objTeVal = (AttachedMemberDeclarationInfo)obj;
                if (obj == null)
                {
                    return 1;
                }
                else
                {
                    int num = string.CompareOrdinal(this.name, objTeVal.name);
                    if (num < 0)
                    {
                        return num;
                    }
                    else if (num > 0)
                    {
                        return num;
                    }
                    else
                    {
                        // Only this field uses the supplied comparer. The strings ignore it and
                        // are compared ordinally, as in the typed CompareTo.
                        int num2 = this.kind.CompareTo((object)objTeVal.kind, comp);
                        if (num2 < 0)
                        {
                            return num2;
                        }
                        else if (num2 > 0)
                        {
                            return num2;
                        }
                        else
                        {
                            return string.CompareOrdinal(this.entityName, objTeVal.entityName);
                        }
                    }
                }
            }
        }

        public int GetHashCode(IEqualityComparer comp)
        {
            if (this == null)
            {
                return 0;
            }
            else
            {
                int num = 0;
                // Fields are mixed in reverse declaration order (entityName, kind, name). A null
                // string adds 0, so null and a string whose hash is 0 mix the same way.
                num = -1640531527 + (((object)this.entityName != null ? (this.entityName).GetHashCode() : 0) + ((num <<
                    6) + (num >> 2)));
                // Each step shifts the previous total: with num = h after the first step, this
                // adds (h << 6) + (h >> 2) before the kind hash.
                num = -1640531527 + (this.kind.GetHashCode(comp) + ((num << 6) + (num >> 2)));
                num = -1640531527 + (((object)this.name != null ? (this.name).GetHashCode() : 0) + ((num << 6) + (num >> 2)));
                return num;
            }
        }

        public sealed override int GetHashCode()
        {
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        public sealed override bool Equals(object obj)
        {
            AttachedMemberDeclarationInfo other = obj as AttachedMemberDeclarationInfo;
            if (other != null)
            {
                return Equals(other);
            }
            return false;
        }

        public bool Equals(object obj, IEqualityComparer comp)
        {
            if (this == null)
            {
                return (obj == null);
            }
            else
            {
                AttachedMemberDeclarationInfo objTeVal = obj as AttachedMemberDeclarationInfo;
                if (objTeVal == null)
                {
                    return false;
                }
                else
                {
                    // string.Equals is ordinal and treats two nulls as equal, which matches
                    // CompareOrdinal returning 0 for them. Equality and ordering therefore agree.
                    return string.Equals(this.name, objTeVal.name)
                           && (this.kind.Equals((object)objTeVal.kind, comp) &&
                               string.Equals(this.entityName, objTeVal.entityName));
                }
            }
        }

        public bool Equals(AttachedMemberDeclarationInfo obj)
        {
            if (this == null)
            {
                return (obj == null);
            }
            else
            {
                if (obj == null)
                {
                    return false;
                }
                else
                {
                    // Same field order and rules as the comparer overload, except kind uses its
                    // own Equals.
                    return string.Equals(this.name, obj.name)
                           && (this.kind.Equals(obj.kind)
                               && string.Equals(this.entityName, obj.entityName));
                }
            }
        }
    }
}
