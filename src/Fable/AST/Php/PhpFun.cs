/*
 * Defines an immutable record for a PHP function: a name, a list of argument names, two statement
 * lists (matchings and body) and a static flag, all set by the constructor and read through
 * getter-only properties. Equality, hashing and ordering are all structural over these five
 * fields, so instances built from equal values compare equal and hash alike. Ordering compares the
 * name ordinally first and then passes the remaining fields to a nested closure. One closure uses
 * F#'s generic comparer and the other uses a comparer supplied by the caller. ToString renders the
 * record with F# structured printing.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Fable.AST.Php
{
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed partial class PhpFun : IEquatable<PhpFun>, IStructuralEquatable,
    IComparable<PhpFun>, IComparable, IStructuralComparable
    {
        /// <summary>
        /// The constructor assigns these five backing fields and the properties below only read
        /// them; the debugger hides the fields and shows the properties instead.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string name;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpList<string> args;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpList<PhpStatement> matchings;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpList<PhpStatement> body;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal bool isStatic;
        /// <summary>
        /// The Field index in CompilationMapping (0 to 4) records each property's position in the
        /// record and matches the constructor's parameter order.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Field, 0)]
        public string Name
        {
            [DebuggerNonUserCode]
            get
            {
                return this.name;
            }
        }
        [CompilationMapping(SourceConstructFlags.Field, 1)]
        public FSharpList<string> Args
        {
            [DebuggerNonUserCode]
            get
            {
                return this.args;
            }
        }
        [CompilationMapping(SourceConstructFlags.Field, 2)]
        public FSharpList<PhpStatement> Matchings
        {
            [DebuggerNonUserCode]
            get
            {
                return this.matchings;
            }
        }
        [CompilationMapping(SourceConstructFlags.Field, 3)]
        public FSharpList<PhpStatement> Body
        {
            [DebuggerNonUserCode]
            get
            {
                return this.body;
            }
        }
        [CompilationMapping(SourceConstructFlags.Field, 4)]
        public bool Static
        {
            [DebuggerNonUserCode]
            get
            {
                return this.isStatic;
            }
        }
        /// <summary>
        /// DynamicDependency tells the trimmer to keep all public and non-public fields and
        /// properties of PhpFun, so members reached only through reflection are not removed.
        /// </summary>
        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(PhpFun))]
        public PhpFun(string name, FSharpList<string> args, FSharpList<PhpStatement> matchings, FSharpList<PhpStatement> body, bool @static)
        {
            // Arguments are stored as given with no checks; a null name is still handled by
            // hashing (it contributes 0) and by ordinal comparison.
            this.name = name;
            this.args = args;
            this.matchings = matchings;
            this.body = body;
            this.isStatic = @static;
        }
        public override string ToString()
        {
            // The "%+A" format prints the record through F# structured printing, listing each
            // field and nesting the statement lists inside it.
            return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<PhpFun, string>>(new PrintfFormat<FSharpFunc<PhpFun, string>, Unit, string, string, PhpFun>("%+A")).Invoke(this);
        }
        /// <summary>
        /// Orders first by name with string.CompareOrdinal, which compares UTF-16 code units, so
        /// "Zeta" sorts before "alpha". A null argument sorts before any instance.
        /// </summary>
        public int CompareTo(PhpFun obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    int nameComparison = string.CompareOrdinal(this.name, obj.name);
                    // A negative name result is returned at once. Otherwise the closure receives
                    // it, passes a positive value straight back, and on 0 goes on to the other
                    // fields. For example, "b" against "a" returns the positive name result, while
                    // "f" against "f" starts the walk through args, matchings, body and the static
                    // flag.
                    if (nameComparison < 0) return nameComparison;
                    return new CompareClosure(this, obj, nameComparison).Invoke(null);
                }
                else
                {
                    return 1;
                }
            }
            else
            {
                if (obj != null)
                {
                    return -1;
                }
                else return 0;
            }
        }
        public int CompareTo(object obj)
        {
            // The cast throws InvalidCastException when obj is not a PhpFun; a null obj casts to
            // null and yields 1 through the typed overload.
            return this.CompareTo((PhpFun)obj);
        }
        /// <summary>
        /// Uses the same null rules and name-first order as CompareTo(PhpFun), but compares the
        /// three lists with comp, so a custom comparer affects args, matchings and body but never
        /// the name.
        /// </summary>
        public int CompareTo(object obj, IComparer comp)
        {
            PhpFun other = (PhpFun)obj;
            if (this != null)
            {
                if (other != null)
                {
                    int nameComparison = string.CompareOrdinal(this.name, other.name);
                    if (nameComparison < 0) return nameComparison;
                    return new CompareWithComparerClosure(this, comp, other, nameComparison).Invoke(null);
                }
                else
                {
                    return 1;
                }
            }
            else
            {
                if (other != null)
                {
                    return -1;
                }
                else return 0;
            }
        }
        /// <summary>
        /// Mixes the fields in reverse declaration order, isStatic first and name last. Each step
        /// adds a fixed constant, the field's hash, and the running hash shifted left by 6 and
        /// right by 2. Example: starting from 0 with isStatic true, the first step gives
        /// -1640531527 + (1 + 0 + 0) = -1640531526.
        /// </summary>
        public int GetHashCode(IEqualityComparer comp)
        {
            if (this != null)
            {
                int hash = 0;
                hash = -1640531527 + ((this.isStatic ? 1 : 0) + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (this.body.GetHashCode(comp) + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (this.matchings.GetHashCode(comp) + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (this.args.GetHashCode(comp) + ((hash << 6) + (hash >> 2)));
                // The name is hashed with string.GetHashCode rather than comp, matching Equals,
                // which also compares the name without comp.
                hash = -1640531527 + ((this.name == null ? 0 : this.name.GetHashCode()) + ((hash << 6) + (hash >> 2)));
                return hash;
            }
            else
            {
                return 0;
            }
        }
        public sealed override int GetHashCode()
        {
            // Passes F#'s generic equality comparer to the comparer overload, the default used
            // when no comparer is supplied.
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }
        /// <summary>
        /// Checks the fields in declaration order and stops at the first mismatch. The name always
        /// uses string.Equals, which is ordinal, while the three lists are compared structurally
        /// with comp. The static flag is compared last.
        /// </summary>
        public bool Equals(PhpFun obj, IEqualityComparer comp)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    if (string.Equals(this.name, obj.name))
                    {
                        if (((IStructuralEquatable)this.args).Equals(obj.args, comp))
                        {
                            FSharpList<PhpStatement> thisMatchings = this.matchings;
                            FSharpList<PhpStatement> otherMatchings = obj.matchings;
                            if (((IStructuralEquatable)thisMatchings).Equals(otherMatchings, comp))
                            {
                                FSharpList<PhpStatement> thisBody = this.body;
                                FSharpList<PhpStatement> otherBody = obj.body;
                                if (((IStructuralEquatable)thisBody).Equals(otherBody, comp))
                                {
                                    bool thisStatic = this.isStatic;
                                    bool otherStatic = obj.isStatic;
                                    return thisStatic == otherStatic;
                                }
                                else return false;
                            }
                            else return false;
                        }
                        else return false;
                    }
                    else return false;
                }
                else return false;
            }
            return obj == null;
        }
        public bool Equals(object obj, IEqualityComparer comp)
        {
            // Returns false for null or for a non-PhpFun object instead of throwing, unlike
            // CompareTo(object).
            PhpFun other = obj as PhpFun;
            if (other != null)
            {
                return this.Equals(other, comp);
            }
            else return false;
        }
        /// <summary>
        /// Checks the fields in the same order as the comparer overload, but compares the lists
        /// with F#'s generic equality intrinsic instead of a supplied comparer.
        /// </summary>
        public bool Equals(PhpFun obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    if (string.Equals(this.name, obj.name))
                    {
                        if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(this.args, obj.args))
                        {
                            FSharpList<PhpStatement> thisMatchings = this.matchings;
                            FSharpList<PhpStatement> otherMatchings = obj.matchings;
                            if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(thisMatchings, otherMatchings))
                            {
                                FSharpList<PhpStatement> thisBody = this.body;
                                FSharpList<PhpStatement> otherBody = obj.body;
                                if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(thisBody, otherBody))
                                {
                                    bool thisStatic = this.isStatic;
                                    bool otherStatic = obj.isStatic;
                                    return thisStatic == otherStatic;
                                }
                                else return false;
                            }
                            else return false;
                        }
                        else return false;
                    }
                    else return false;
                }
                else return false;
            }
            return obj == null;
        }
        public sealed override bool Equals(object obj)
        {
            // A null obj or one of another type gives false; otherwise the typed Equals decides.
            PhpFun x = obj as PhpFun;
            if (x != null)
            {
                return Equals(x);
            }
            else return false;
        }
        [Serializable]
        internal sealed partial class CompareClosure : FSharpFunc<Unit, int>
        {
            /// <summary>
            /// Holds the two records and an earlier comparison result n; Invoke finishes the
            /// field-by-field order using F#'s generic comparer.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public PhpFun @this;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public PhpFun obj;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public int n;
            public override int Invoke(Unit unitVar)
            {
                // A positive n means the names have already decided the order. When n is 0 the
                // names tied, so the remaining fields are compared in turn.
                if (n > 0) return n;
                IComparer comparer = LanguagePrimitives.GenericComparer;
                FSharpList<string> thisArgs = this.@this.args;
                FSharpList<string> otherArgs = obj.args;
                // F# list comparison works element by element, and a list that is a prefix of the
                // other sorts first, so an empty argument list sorts before any non-empty one.
                int argsComparison = thisArgs.CompareTo(otherArgs, comparer);
                if (argsComparison < 0) return argsComparison;
                if (argsComparison > 0) return argsComparison;
                FSharpList<PhpStatement> thisList = this.@this.matchings;
                FSharpList<PhpStatement> otherList = obj.matchings;
                // Matchings are compared only when the args tie, so a difference here can never
                // override a difference in args.
                int matchingsComparison = thisList.CompareTo(otherList, comparer);
                if (matchingsComparison < 0) return matchingsComparison;
                if (matchingsComparison > 0) return matchingsComparison;
                thisList = this.@this.body;
                otherList = obj.body;
                // The body is the last list checked; a nonzero result here ends the comparison
                // before the static flag is read.
                int bodyComparison = thisList.CompareTo(otherList, comparer);
                if (bodyComparison < 0) return bodyComparison;
                if (bodyComparison > 0) return bodyComparison;
                bool thisStatic = this.@this.isStatic;
                bool otherStatic = obj.isStatic;
                // False sorts before true. If this is static and the other is not, the result is 1
                // - 0 = 1; equal flags give 0, which means every field tied.
                return (thisStatic ? 1 : 0) - (otherStatic ? 1 : 0);
            }
        }
        [Serializable]
        internal sealed partial class CompareWithComparerClosure : FSharpFunc<Unit, int>
        {
            /// <summary>
            /// Mirrors CompareClosure but keeps the caller's comparer in comp and uses it for all
            /// three list comparisons.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public PhpFun @this;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public IComparer comp;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public PhpFun obj;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public int n;
            public override int Invoke(Unit unitVar)
            {
                // As in CompareClosure, a positive n returns at once and only a name tie of 0 goes
                // on to the lists.
                if (n > 0) return n;
                FSharpList<string> thisArgs = this.@this.args;
                FSharpList<string> otherArgs = obj.args;
                // With a custom comparer, the order of args, matchings and body follows that
                // comparer, while the name order stays ordinal.
                int argsComparison = thisArgs.CompareTo(otherArgs, comp);
                if (argsComparison < 0) return argsComparison;
                if (argsComparison > 0) return argsComparison;
                FSharpList<PhpStatement> thisList = this.@this.matchings;
                FSharpList<PhpStatement> otherList = obj.matchings;
                int matchingsComparison = thisList.CompareTo(otherList, comp);
                if (matchingsComparison < 0) return matchingsComparison;
                if (matchingsComparison > 0) return matchingsComparison;
                thisList = this.@this.body;
                otherList = obj.body;
                int bodyComparison = thisList.CompareTo(otherList, comp);
                if (bodyComparison < 0) return bodyComparison;
                if (bodyComparison > 0) return bodyComparison;
                bool thisStatic = this.@this.isStatic;
                bool otherStatic = obj.isStatic;
                // The static flag ignores comp: a true flag sorts after a false one, giving 1 or
                // -1, and equal flags give 0.
                return (thisStatic ? 1 : 0) - (otherStatic ? 1 : 0);
            }
        }
    }
}
