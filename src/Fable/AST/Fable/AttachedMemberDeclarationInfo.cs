/*
 * Holds one attached member's declaration data: its name, its ObjectMemberKind and the name of the
 * entity it belongs to, all set once in the constructor and exposed through read-only properties.
 * Ordering and equality both take the fields in the order name, kind, entity name, and stop at the
 * first one that differs. Strings are always compared ordinally. A supplied comparer reaches only
 * the kind. Hashing folds the same three fields in reverse order, so that name is mixed in last.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using Microsoft.FSharp.Core;

namespace Fable.AST.Fable
{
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
        /// The index in each CompilationMapping attribute (0, 1, 2) matches the constructor's
        /// parameter order.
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
        /// No argument is checked, so either name may be null. A null name hashes as 0, and
        /// string.CompareOrdinal puts null before any non-null string.
        /// </summary>
        public AttachedMemberDeclarationInfo(string name, ObjectMemberKind kind, string entityName)
        {
            this.name = name;
            this.kind = kind;
            this.entityName = entityName;
        }

        public override string ToString()
        {
            // Formats the whole record with the F# "%+A" structured format instead of any
            // hand-written layout.
            return Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<
                Microsoft.FSharp.Core.FSharpFunc<AttachedMemberDeclarationInfo, string>>(
                new Microsoft.FSharp.Core.PrintfFormat<
                    Microsoft.FSharp.Core.FSharpFunc<AttachedMemberDeclarationInfo, string>,
                    Microsoft.FSharp.Core.Unit, string, string,
                    AttachedMemberDeclarationInfo>("%+A")).Invoke(this);
        }

        /// <summary>
        /// A null argument returns 1, so every instance sorts after null. For example, names "a"
        /// and "b" give a negative result whatever the kinds are, and kinds are compared only when
        /// the names are ordinally equal.
        /// </summary>
        public int CompareTo(AttachedMemberDeclarationInfo obj)
        {
            if (obj == null)
            {
                return 1;
            }

            int result = string.CompareOrdinal(this.name, obj.name);
            if (result != 0)
            {
                return result;
            }

            result = this.kind.CompareTo(obj.kind, LanguagePrimitives.GenericComparer);
            if (result != 0)
            {
                return result;
            }

            return string.CompareOrdinal(this.entityName, obj.entityName);
        }

        public int CompareTo(object obj)
        {
            // A null argument passes the cast and reaches the null rule above. An object of
            // another type throws InvalidCastException.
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
                // The cast comes before the null check, which works because casting null succeeds.
                // A non-null object of another type throws here.
                AttachedMemberDeclarationInfo other = (AttachedMemberDeclarationInfo)obj;
                if (obj == null)
                {
                    return 1;
                }
                else
                {
                    int nameComparison = string.CompareOrdinal(this.name, other.name);
                    if (nameComparison < 0)
                    {
                        return nameComparison;
                    }
                    else if (nameComparison > 0)
                    {
                        return nameComparison;
                    }
                    else
                    {
                        // The caller's comparer is used only for the kind. Both names still use
                        // ordinal comparison, whatever comparer is passed.
                        int kindComparison = this.kind.CompareTo(other.kind, comp);
                        if (kindComparison < 0)
                        {
                            return kindComparison;
                        }
                        else if (kindComparison > 0)
                        {
                            return kindComparison;
                        }
                        else
                        {
                            return string.CompareOrdinal(this.entityName, other.entityName);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The comparer affects only the kind's hash. Both strings use their own GetHashCode, and a
        /// null string adds 0.
        /// </summary>
        public int GetHashCode(IEqualityComparer comp)
        {
            if (this == null)
            {
                return 0;
            }
            else
            {
                int hash = 0;
                // The entity name is folded first, starting from 0. With a null entity name this
                // step gives -1640531527 + 0 + ((0 << 6) + (0 >> 2)) = -1640531527.
                hash = -1640531527 + ((this.entityName != null ? this.entityName.GetHashCode() : 0) + ((hash << 6) + (hash >> 2)));
                // Each step shifts the previous total: with hash = h after the first step, this
                // adds (h << 6) + (h >> 2) before the kind hash.
                hash = -1640531527 + (this.kind.GetHashCode(comp) + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + ((this.name != null ? this.name.GetHashCode() : 0) + ((hash << 6) + (hash >> 2)));
                return hash;
            }
        }

        /// <summary>
        /// Uses the F# generic equality comparer, so the kind is hashed the same way as in the
        /// structural overload.
        /// </summary>
        public sealed override int GetHashCode()
        {
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        public sealed override bool Equals(object obj)
        {
            // Null, or an object of another type, yields false through the as-cast rather than
            // throwing.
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
                AttachedMemberDeclarationInfo other = obj as AttachedMemberDeclarationInfo;
                if (other == null)
                {
                    return false;
                }
                else
                {
                    // The && chain stops at the first unequal field. The comparer is passed only
                    // to the kind's Equals.
                    return string.Equals(this.name, other.name)
                           && (this.kind.Equals(other.kind, comp) &&
                               string.Equals(this.entityName, other.entityName));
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
                    // Unlike the structural overload, this version calls the kind's own Equals
                    // with no comparer.
                    return string.Equals(this.name, obj.name)
                           && (this.kind.Equals(obj.kind)
                               && string.Equals(this.entityName, obj.entityName));
                }
            }
        }
    }
}
