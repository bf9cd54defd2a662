/*
 * Defines the three diagnostic severities as shared instances that differ only in an integer tag:
 * Warning 0, Error 1 and Info 2. Equality, ordering and hashing all read that tag and nothing
 * else, so any two instances with the same tag count as the same severity. Ordering follows the
 * tags, which puts Warning before Error before Info. The object-typed overloads cast or type-test
 * their argument and then use the same tag logic as the typed ones.
 */
using Fable;
namespace Fable
{
    #nullable enable annotations
    /// <summary>Severity of diagnostics.</summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
    [Microsoft.FSharp.Core.RequireQualifiedAccess]
    [System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
    [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.SumType)]
    public sealed class Severity : System.IEquatable<Severity>, System.Collections.IStructuralEquatable, System.IComparable<Severity>, System.IComparable, System.Collections.IStructuralComparable
    {
        /// <summary>
        /// The only state an instance holds; every member below reads it, directly or through Tag.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        internal readonly int _tag;
        /// <summary>
        /// One shared instance per case, built once by the static initializers; the Warning, Error
        /// and Info properties return these, so callers never allocate a case.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        internal static readonly Severity _unique_Warning = new Severity(0);
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        internal static readonly Severity _unique_Error = new Severity(1);
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        internal static readonly Severity _unique_Info = new Severity(2);
        /// <summary>
        /// The tag is stored without a range check; an instance with a tag outside 0 to 2 answers
        /// false to IsWarning, IsError and IsInfo.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        internal Severity(int _tag)
        {
            this._tag = _tag;
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.Diagnostics.DebuggerNonUserCode]
        public static Severity Warning
        {
            [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 0)]
            get
            {
                return _unique_Warning;
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.Diagnostics.DebuggerNonUserCode]
        public bool IsWarning => Tag == 0;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.Diagnostics.DebuggerNonUserCode]
        public static Severity Error
        {
            [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 1)]
            get
            {
                return _unique_Error;
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.Diagnostics.DebuggerNonUserCode]
        public bool IsError => Tag == 1;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.Diagnostics.DebuggerNonUserCode]
        public static Severity Info
        {
            [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 2)]
            get
            {
                return _unique_Info;
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.Diagnostics.DebuggerNonUserCode]
        public bool IsInfo => Tag == 2;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.Diagnostics.DebuggerNonUserCode]
        public int Tag => _tag;
        /// <summary>
        /// Backs the DebuggerDisplay attribute, printing the value with F# structural formatting.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        [System.Diagnostics.DebuggerNonUserCode]
        internal object __DebugDisplay()
        {
            return Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString(
                new Microsoft.FSharp.Core.PrintfFormat<Microsoft.FSharp.Core.FSharpFunc<Severity, string>, Microsoft.FSharp.Core.Unit, string, string, string>("%+0.8A")
            ).Invoke(this);
        }
        public int CompareTo(Severity obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    int thisTag = _tag;
                    int otherTag = obj._tag;
                    // Tags order the cases, so Warning sorts before Error and Error before Info.
                    if (thisTag == otherTag)
                    {
                        return 0;
                    }
                    // Returns the tag difference, so Error (1) against Info (2) gives -1 and Info
                    // against Warning gives 2; with tags 0 to 2 the result stays within -2 to 2.
                    return thisTag - otherTag;
                }
                // A null argument gives 1, so null sorts before every case.
                return 1;
            }
            else
            {
                if (obj != null)
                {
                    return -1;
                }
                return 0;
            }
        }
        /// <summary>
        /// A non-Severity argument throws InvalidCastException; a null argument casts cleanly and
        /// gives 1.
        /// </summary>
        public int CompareTo(object obj)
        {
            return CompareTo((Severity)obj);
        }
        /// <summary>
        /// The comparer is never used; the result always matches CompareTo(Severity).
        /// </summary>
        public int CompareTo(object obj, System.Collections.IComparer comp)
        {
            var other = (Severity)obj;
            if (this != null)
            {
                if (other != null)
                {
                    int thisTag = _tag;
                    int otherTag = other._tag;
                    if (thisTag == otherTag)
                    {
                        return 0;
                    }
                    return thisTag - otherTag;
                }
                return 1;
            }
            else
            {
                if (other != null)
                {
                    return -1;
                }
                return 0;
            }
        }
        /// <summary>
        /// The hash is the tag itself (0, 1 or 2), and the comparer is not consulted.
        /// </summary>
        public int GetHashCode(System.Collections.IEqualityComparer comp)
        {
            if (this != null)
            {
                return _tag;
            }
            return 0;
        }
        public sealed override int GetHashCode()
        {
            return GetHashCode(Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
        }
        public bool Equals(object obj, System.Collections.IEqualityComparer comp)
        {
            if (this != null)
            {
                // A null or non-Severity argument gives false rather than throwing.
                if (!(obj is Severity))
                {
                    return false;
                }
                var other = (Severity)obj;
                int thisTag = _tag;
                int otherTag = other._tag;
                return thisTag == otherTag;
            }
            else
            {
                return obj == null;
            }
        }
        public bool Equals(Severity obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    int thisTag = _tag;
                    int otherTag = obj._tag;
                    return thisTag == otherTag;
                }
                return false;
            }
            else
            {
                return obj == null;
            }
        }
        /// <summary>
        /// The as cast turns a non-Severity into null, which Equals(Severity) answers with false.
        /// </summary>
        public override sealed bool Equals(object obj)
        {
            return Equals(obj as Severity);
        }
    }
}
