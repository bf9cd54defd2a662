/*
 * Defines two closed sets of cases that say how an integer or float literal is typed: LitIntType
 * is Signed with an IntTy, Unsigned with a UintTy, or Unsuffixed; LitFloatType is Suffixed with a
 * FloatTy, or Unsuffixed. Callers build values through the New* factories or the static Unsuffixed
 * properties, and inspect them through the Is* tests, Tag and Item. Equality, hashing and ordering
 * first compare the case tags, then hand matching payloads to the payload's own Equals,
 * GetHashCode or CompareTo. The overloads without a comparer pass LanguagePrimitives' generic
 * comparers, so both routes give the same answers. Nested proxy classes shape what a debugger
 * shows for each case.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.FSharp.Core;

namespace Fable.Transforms.Rust.AST
{
    public static partial class Types
    {
        [CompilationMapping(SourceConstructFlags.SumType)]
        [RequireQualifiedAccess]
        [Serializable]
        [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        public abstract partial class LitIntType : IEquatable<LitIntType>, IStructuralEquatable, IComparable<LitIntType>, IComparable, IStructuralComparable
        {
            /// <summary>
            /// Unsuffixed has no payload, so one shared instance serves every use, and the
            /// Unsuffixed property always returns this same object. Equality still goes by tag, not
            /// by reference, so any other _Unsuffixed instance would compare equal to it.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)] internal static readonly LitIntType _unique_Unsuffixed = new LitIntType._Unsuffixed();
            /// <summary>
            /// The constructor is internal, so code outside the assembly can only get values from
            /// the factories and the Unsuffixed property. DynamicDependency keeps this type's
            /// fields, nested case types and properties from being trimmed away, so reflection over
            /// them still works, including the %A printing used by ToString.
            /// </summary>
            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicNestedTypes | DynamicallyAccessedMemberTypes.NonPublicNestedTypes | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(LitIntType))]
            internal LitIntType()
            {
            }

            /// <summary>
            /// Case index 0 matches tag 0. Each call allocates a new Signed wrapper, and item is
            /// stored as given, with no null check.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
            public static LitIntType NewSigned(IntTy item)
            {
                return new LitIntType.Signed(item);
            }

            /// <summary>
            /// A type test on the nested case class, so it agrees with Tag == 0 for every non-null
            /// value.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsSigned => this is LitIntType.Signed;

            /// <summary>
            /// Case index 1 matches tag 1. Like NewSigned, it allocates a fresh Unsigned wrapper
            /// around the payload.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
            public static LitIntType NewUnsigned(UintTy item)
            {
                return new LitIntType.Unsigned(item);
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsUnsigned => this is LitIntType.Unsigned;

            /// <summary>
            /// A property rather than a factory because the case carries no data. It hands back the
            /// shared instance held in _unique_Unsuffixed.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static LitIntType Unsuffixed
            {
                [CompilationMapping(SourceConstructFlags.UnionCase, 2)]
                get
                {
                    return LitIntType._unique_Unsuffixed;
                }
            }

            /// <summary>
            /// The test is against the internal _Unsuffixed class, which outside code cannot name,
            /// so this property is the way for callers to detect the case.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsUnsuffixed => this is LitIntType._Unsuffixed;

            /// <summary>
            /// Signed is tag 0, Unsigned 1 and Unsuffixed 2, the numbering that GetHashCode, Equals
            /// and the CompilationMapping case indices use.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public int Tag => (this is LitIntType._Unsuffixed) ? 2 : (this is LitIntType.Unsigned) ? 1 : 0;

            /// <summary>
            /// The DebuggerDisplay attribute on the type calls this method, and "nq" drops the
            /// surrounding quotes. It formats with the same F# structured printer as ToString, with
            /// a 0.8 precision flag added to the format.
            /// </summary>
            internal object __DebugDisplay()
            {
                return ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<LitIntType, string>, Unit, string, string, string>("%+0.8A")).Invoke(this);
            }

            /// <summary>
            /// Uses the F# %A structured formatter, so the text shows the case name and its
            /// payload.
            /// </summary>
            public override string ToString()
            {
                return ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<LitIntType, string>, Unit, string, string, LitIntType>("%+A")).Invoke(this);
            }

            /// <summary>
            /// Delegates to the comparer overload with LanguagePrimitives.GenericComparer, so a
            /// generic IComparable&lt;T&gt; sort and a structural comparison order values the same
            /// way.
            /// </summary>
            public int CompareTo(LitIntType obj)
            {
                return this.CompareTo(obj, LanguagePrimitives.GenericComparer);
            }

            public int CompareTo(object obj)
            {
                // The explicit cast throws InvalidCastException for an argument that is not a
                // LitIntType. A null argument sorts below a non-null value.
                return this.CompareTo((LitIntType)obj);
            }

            /// <summary>
            /// Different cases order by tag. Within Signed or Unsigned the payloads decide, and two
            /// Unsuffixed values compare as 0.
            /// </summary>
            public int CompareTo(object obj, IComparer comp)
            {
                // The direct cast throws InvalidCastException when obj is some other type. Only
                // null and LitIntType values get past this line.
                var other = (LitIntType)obj;
                if (other == null)
                {
                    // A non-null value sorts after null.
                    return 1;
                }
                if (this.Tag != other.Tag)
                {
                    // The result is a plain tag difference, so it can be -2, -1, 1 or 2. For
                    // example, Signed (0) against Unsuffixed (2) gives 0 - 2 = -2. Callers should
                    // rely only on the sign.
                    return this.Tag - other.Tag;
                }
                // The tags are equal at this point, so casting other to the same case class as
                // this cannot fail.
                switch (this.Tag)
                {
                    case 0:
                        // Ordering within Signed is whatever IntTy's structural CompareTo returns,
                        // using the same comparer.
                        return ((LitIntType.Signed)this).item.CompareTo(((LitIntType.Signed)other).item, comp);
                    case 1:
                        return ((LitIntType.Unsigned)this).item.CompareTo(((LitIntType.Unsigned)other).item, comp);
                    // Tag 2, Unsuffixed: there is no payload to compare, so two Unsuffixed values
                    // are equal in order.
                    default:
                        return 0;
                }
            }

            /// <summary>
            /// Mixes a fixed constant, the payload hash and a term from the tag. For Signed, i = 0
            /// gives (0 &lt;&lt; 6) + (0 &gt;&gt; 2) = 0, so the hash is -1640531527 plus the IntTy
            /// hash. For Unsigned, i = 1 gives 64 + 0 = 64, so the hash is -1640531527 plus the
            /// UintTy hash plus 64. Signed and Unsigned values with equal payload hashes therefore
            /// still hash differently.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                if (this != null)
                {
                    int i = 0;
                    switch (this.Tag)
                    {
                        case 0:
                            {
                                var x = (LitIntType.Signed)this;
                                i = 0;
                                // The payload hash uses the same comparer, so a custom
                                // IEqualityComparer reaches the IntTy's fields as well.
                                return -1640531527 + x.Item.GetHashCode(comp) + (((i << 6) + (i >> 2)));
                            }

                        case 1:
                            {
                                var y = (LitIntType.Unsigned)this;
                                i = 1;
                                return -1640531527 + y.Item.GetHashCode(comp) + (((i << 6) + (i >> 2)));
                            }

                        default:
                            // Unsuffixed hashes to its tag, 2. This is consistent with Equals,
                            // which treats every Unsuffixed value as equal.
                            return 2;
                    }
                }
                return 0;
            }

            /// <summary>
            /// Sealed so that no case class can override it and break the match with the sealed
            /// Equals(object). It uses the generic equality comparer, just as CompareTo(LitIntType)
            /// uses the generic comparer.
            /// </summary>
            public sealed override int GetHashCode()
            {
                return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// Values are equal only when the tags match and, for Signed or Unsigned, the payloads
            /// are equal under comp. Two Unsuffixed values fall through to the final true.
            /// </summary>
            public bool Equals(LitIntType obj, IEqualityComparer comp)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        return ((this.Tag == obj.Tag) && ((this.Tag == 0) ? ((LitIntType.Signed)this).Item.Equals(((LitIntType.Signed)obj).Item, comp) : ((this.Tag == 1) ? ((LitIntType.Unsigned)this).Item.Equals(((LitIntType.Unsigned)obj).Item, comp) : true)));
                    }
                    return false;
                }
                return obj == null;
            }

            /// <summary>
            /// The "as" conversion turns both null and objects of another type into a false result,
            /// with no exception. This differs from CompareTo(object), which throws on another
            /// type.
            /// </summary>
            public bool Equals(object obj, IEqualityComparer comp)
            {
                var other = obj as LitIntType;
                if (other == null)
                {
                    return false;
                }
                else
                {
                    return this.Equals(other, comp);
                }
            }

            /// <summary>
            /// Same tag-then-payload rule as the comparer overload, except that payloads are
            /// compared with their own Equals(object) override and not through a comparer.
            /// </summary>
            public bool Equals(LitIntType obj)
            {
                if (this != null)
                {
                    if (obj == null)
                    {
                        return false;
                    }
                    return (this.Tag == obj.Tag) && ((this.Tag == 0) ? ((LitIntType.Signed)this).Item.Equals(((LitIntType.Signed)obj).Item) : ((this.Tag == 1) ? ((LitIntType.Unsigned)this).Item.Equals(((LitIntType.Unsigned)obj).Item) : true));
                }

                return obj == null;
            }

            /// <summary>
            /// Sealed so that every case class shares this tag-and-payload equality. Null and
            /// objects of other types yield false.
            /// </summary>
            public sealed override bool Equals(object obj)
            {
                var other = obj as LitIntType;
                if (other == null)
                    return false;
                else
                    return Equals(other);
            }

            /// <summary>
            /// The class is public so callers can cast to it and read Item, but its constructor is
            /// internal, so new values come only from NewSigned.
            /// </summary>
            [Serializable]
            [DebuggerTypeProxy(typeof(LitIntType.SignedDebugTypeProxy))]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            public class Signed : LitIntType
            {
                /// <summary>
                /// Hidden from the debugger because SignedDebugTypeProxy shows the value as Item.
                /// CompareTo reads this field directly, while Equals and GetHashCode go through
                /// Item.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly IntTy item;
                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(LitIntType))]
                internal Signed(IntTy item)
                {
                    this.item = item;
                }

                /// <summary>
                /// The mapping marks this as field 0 of case 0, which F# reflection and the %A
                /// printer use to find the payload.
                /// </summary>
                [CompilationMapping(SourceConstructFlags.Field, 0, 0)]
                public IntTy Item => item;
            }

            /// <summary>
            /// Built only through NewUnsigned, because the constructor is internal. Its Item is
            /// field 0 of case 1.
            /// </summary>
            [Serializable]
            [DebuggerTypeProxy(typeof(LitIntType.UnsignedDebugTypeProxy))]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            public class Unsigned : LitIntType
            {
                /// <summary>
                /// Read directly by CompareTo and by UnsignedDebugTypeProxy, and hidden from the
                /// debugger in favour of the proxy's Item.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly UintTy item;
                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(LitIntType))]
                internal Unsigned(UintTy item)
                {
                    this.item = item;
                }

                [CompilationMapping(SourceConstructFlags.Field, 1, 0)]
                public UintTy Item => item;
            }

            /// <summary>
            /// Internal and without a payload. Outside code reaches it only through the Unsuffixed
            /// property and the IsUnsuffixed test, never by name.
            /// </summary>
            [Serializable]
            [DebuggerTypeProxy(typeof(LitIntType.UnsuffixedDebugTypeProxy))]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            internal class _Unsuffixed : LitIntType
            {
                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(LitIntType))]
                internal _Unsuffixed()
                {
                }
            }

            /// <summary>
            /// The debugger shows this proxy in place of a Signed object. It exposes the payload as
            /// Item and keeps a reference to the wrapped case in _obj.
            /// </summary>
            [CompilerGenerated]
            internal class SignedDebugTypeProxy
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal LitIntType.Signed _obj;
                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(LitIntType))]
                public SignedDebugTypeProxy(LitIntType.Signed obj)
                {
                    _obj = obj;
                }

                [CompilationMapping(SourceConstructFlags.Field, 0, 0)]
                public IntTy Item => _obj.item;
            }

            /// <summary>
            /// The debugger view of an Unsigned value, which reads the internal field directly.
            /// </summary>
            [CompilerGenerated]
            internal class UnsignedDebugTypeProxy
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal LitIntType.Unsigned _obj;
                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(LitIntType))]
                public UnsignedDebugTypeProxy(LitIntType.Unsigned obj)
                {
                    _obj = obj;
                }

                [CompilationMapping(SourceConstructFlags.Field, 1, 0)]
                public UintTy Item => _obj.item;
            }

            /// <summary>
            /// The debugger view of the Unsuffixed case. It has no members to show because the case
            /// carries no data.
            /// </summary>
            [CompilerGenerated]
            internal class UnsuffixedDebugTypeProxy
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal LitIntType._Unsuffixed _obj;
                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(LitIntType))]
                public UnsuffixedDebugTypeProxy(LitIntType._Unsuffixed obj)
                {
                    _obj = obj;
                }
            }
        }

        [CompilationMapping(SourceConstructFlags.SumType)]
        [RequireQualifiedAccess]
        [Serializable]
        [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        public abstract partial class LitFloatType : IEquatable<LitFloatType>, IStructuralEquatable, IComparable<LitFloatType>, IComparable, IStructuralComparable
        {
            /// <summary>
            /// The single shared Unsuffixed instance for floats, returned on every read of the
            /// Unsuffixed property. As with LitIntType, equality works by tag, so reference
            /// identity is not required.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)] internal static readonly LitFloatType _unique_Unsuffixed = new LitFloatType._Unsuffixed();
            /// <summary>
            /// Internal, so the two nested case classes are the only subclasses. DynamicDependency
            /// keeps the nested types and members available to reflection-based printing after
            /// trimming.
            /// </summary>
            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicNestedTypes | DynamicallyAccessedMemberTypes.NonPublicNestedTypes | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(LitFloatType))]
            internal LitFloatType()
            {
            }

            /// <summary>
            /// Case index 0, tag 0. Each call wraps the FloatTy in a new Suffixed object.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
            public static LitFloatType NewSuffixed(FloatTy item)
            {
                return new LitFloatType.Suffixed(item);
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsSuffixed => this is LitFloatType.Suffixed;

            /// <summary>
            /// Case index 1. There is no payload, so the shared instance is returned and no new
            /// object is created.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static LitFloatType Unsuffixed
            {
                [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
                get
                {
                    return LitFloatType._unique_Unsuffixed;
                }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsUnsuffixed => this is LitFloatType._Unsuffixed;

            /// <summary>
            /// Any value that is not _Unsuffixed reports 0. Suffixed is the only other case, so
            /// Suffixed maps to 0 and Unsuffixed to 1.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public int Tag
            {
                get
                {
                    return (this is LitFloatType._Unsuffixed) ? 1 : 0;
                }
            }

            /// <summary>
            /// Backs the DebuggerDisplay attribute, using the same F# structured formatter as
            /// ToString with a precision flag added.
            /// </summary>
            internal object __DebugDisplay()
            {
                return ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<LitFloatType, string>, Unit, string, string, string>("%+0.8A")).Invoke(this);
            }

            /// <summary>
            /// Prints through the F# %A formatter, so the output names the case and, for Suffixed,
            /// its FloatTy.
            /// </summary>
            public override string ToString()
            {
                return ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<LitFloatType, string>, Unit, string, string, LitFloatType>("%+A")).Invoke(this);
            }

            /// <summary>
            /// Uses the same logic as the comparer overload but passes
            /// LanguagePrimitives.GenericComparer to the payload. The tags are worked out with type
            /// tests, so the order is Suffixed (0) before Unsuffixed (1).
            /// </summary>
            public int CompareTo(LitFloatType obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        int thisTag = ((this is LitFloatType._Unsuffixed) ? 1 : 0);
                        int otherTag = ((obj is LitFloatType._Unsuffixed) ? 1 : 0);
                        if (thisTag == otherTag)
                        {
                            // The tags match and this is Suffixed, so obj is Suffixed too and the
                            // cast holds. Order then follows FloatTy's structural CompareTo.
                            if (this is LitFloatType.Suffixed)
                            {
                                return ((LitFloatType.Suffixed)this).item.CompareTo(((LitFloatType.Suffixed)obj).item, LanguagePrimitives.GenericComparer);
                            }
                            else
                            {
                                // Both values are Unsuffixed, and with no payload they compare as
                                // equal.
                                return 0;
                            }
                        }
                        else
                        {
                            // Different cases order by tag, so Suffixed (0) sorts before
                            // Unsuffixed (1). Here the tag difference can only be -1 or 1.
                            return thisTag - otherTag;
                        }
                    }
                    else
                    {
                        // A non-null value sorts above a null argument.
                        return 1;
                    }
                }
                else if (obj != null)
                {
                    return -1;
                }
                else
                {
                    return 0;
                }
            }

            /// <summary>
            /// The cast throws InvalidCastException for an object that is not a LitFloatType. A
            /// null argument reaches the typed overload, which returns 1.
            /// </summary>
            public int CompareTo(object obj)
            {
                return this.CompareTo((LitFloatType)obj);
            }

            /// <summary>
            /// The structural form of CompareTo(LitFloatType), with comp passed through to the
            /// payload comparison in place of the generic comparer. The cast on the first line
            /// throws for a wrong type, as in the untyped overload.
            /// </summary>
            public int CompareTo(object obj, IComparer comp)
            {
                var other = (LitFloatType)obj;
                if (this != null)
                {
                    if (other != null)
                    {
                        int thisTag = ((this is LitFloatType._Unsuffixed) ? 1 : 0);
                        int otherTag = ((other is LitFloatType._Unsuffixed) ? 1 : 0);
                        if (thisTag == otherTag)
                        {
                            if (this is LitFloatType.Suffixed)
                            {
                                return ((LitFloatType.Suffixed)this).item.CompareTo(((LitFloatType.Suffixed)other).item, comp);
                            }
                            else
                            {
                                return 0;
                            }
                        }
                        else
                        {
                            // The two tags differ, so this is -1 when this is Suffixed and 1 when
                            // this is Unsuffixed.
                            return thisTag - otherTag;
                        }
                    }
                    else
                    {
                        return 1;
                    }
                }
                else if (other != null)
                {
                    return -1;
                }
                else
                {
                    return 0;
                }
            }

            /// <summary>
            /// For Suffixed, i = 0 makes (i &lt;&lt; 6) + (i &gt;&gt; 2) zero, so the hash is
            /// -1640531527 plus the FloatTy hash under comp. Unsuffixed hashes to its tag, 1, so
            /// all Unsuffixed values share one hash, as their equality requires.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                if (this != null)
                {
                    int i = 0;
                    if (this is LitFloatType.Suffixed)
                    {
                        LitFloatType.Suffixed x = (LitFloatType.Suffixed)this;
                        i = 0;
                        return -1640531527 + x.item.GetHashCode(comp) + (((i << 6) + (i >> 2)));
                    }
                    else if (this is LitFloatType._Unsuffixed)
                    {
                        return 1;
                    }

                    else
                        return 0;
                }
                return 0;
            }

            /// <summary>
            /// Sealed and based on the generic equality comparer, which keeps it consistent with
            /// the sealed Equals(object).
            /// </summary>
            public sealed override int GetHashCode()
            {
                return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// Equal tags are required. Suffixed values then compare their FloatTy payloads under
            /// comp, and two Unsuffixed values are equal.
            /// </summary>
            public bool Equals(LitFloatType obj, IEqualityComparer comp)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        int thisTag = ((this is LitFloatType._Unsuffixed) ? 1 : 0);
                        int otherTag = ((obj is LitFloatType._Unsuffixed) ? 1 : 0);
                        if (thisTag == otherTag)
                        {
                            if (this is LitFloatType.Suffixed)
                            {
                                return ((LitFloatType.Suffixed)this).item.Equals(((LitFloatType.Suffixed)obj).item, comp);
                            }
                            else
                            {
                                return true;
                            }
                        }
                        else
                        {
                            // A Suffixed value never equals an Unsuffixed one, whatever its
                            // payload.
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return obj == null;
                }
            }

            /// <summary>
            /// Returns false for null or an object of another type and never throws. A LitFloatType
            /// argument goes on to the typed comparer overload.
            /// </summary>
            public bool Equals(object obj, IEqualityComparer comp)
            {
                var other = obj as LitFloatType;
                if (other == null)
                {
                    return false;
                }
                else
                {
                    return this.Equals(other, comp);
                }
            }

            /// <summary>
            /// Same rule as the comparer overload, but the payloads are compared with FloatTy's own
            /// Equals(object).
            /// </summary>
            public bool Equals(LitFloatType obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        int thisTag = ((this is LitFloatType._Unsuffixed) ? 1 : 0);
                        int otherTag = ((obj is LitFloatType._Unsuffixed) ? 1 : 0);
                        if (thisTag == otherTag)
                        {
                            if (this is LitFloatType.Suffixed)
                            {
                                return ((LitFloatType.Suffixed)this).item.Equals(((LitFloatType.Suffixed)obj).item);
                            }
                            else
                            {
                                return true;
                            }
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return obj == null;
                }
            }

            /// <summary>
            /// Sealed so that the tag-and-payload rule holds for both cases. A null or a
            /// non-LitFloatType argument returns false.
            /// </summary>
            public sealed override bool Equals(object obj)
            {
                var other = obj as LitFloatType;
                if (other == null)
                    return false;
                else
                    return Equals(other);
            }

            /// <summary>
            /// Public so callers can cast to it and read Item. Its constructor is internal, so
            /// values come from NewSuffixed.
            /// </summary>
            [Serializable]
            [DebuggerTypeProxy(typeof(LitFloatType.SuffixedDebugTypeProxy))]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            public class Suffixed : LitFloatType
            {
                /// <summary>
                /// Hidden from the debugger, which shows Item through SuffixedDebugTypeProxy
                /// instead. Comparison, hashing and the proxy all read this field directly.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly FloatTy item;
                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(LitFloatType))]
                internal Suffixed(FloatTy item)
                {
                    this.item = item;
                }

                /// <summary>
                /// Marked as field 0 of case 0 for F# reflection and the %A printer.
                /// </summary>
                [CompilationMapping(SourceConstructFlags.Field, 0, 0)]
                public FloatTy Item => item;
            }

            // Unsuffixed

            [Serializable]
            [DebuggerTypeProxy(typeof(LitFloatType.UnsuffixedDebugTypeProxy))]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            internal class _Unsuffixed : LitFloatType
            {
                /// <summary>
                /// The only constructor of the payload-free case. It is internal, and the
                /// type-level singleton is the instance this code creates.
                /// </summary>
                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(LitFloatType))]
                internal _Unsuffixed()
                {
                }
            }

            /// <summary>
            /// Replaces a Suffixed object in the debugger view, exposing only the FloatTy payload
            /// as Item.
            /// </summary>
            [CompilerGenerated]
            internal class SuffixedDebugTypeProxy
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal LitFloatType.Suffixed _obj;
                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(LitFloatType))]
                public SuffixedDebugTypeProxy(LitFloatType.Suffixed obj)
                {
                    _obj = obj;
                }

                [CompilationMapping(SourceConstructFlags.Field, 0, 0)]
                public FloatTy Item => _obj.item;
            }

            /// <summary>
            /// The debugger view of the Unsuffixed case. It shows no members because the case has
            /// no payload.
            /// </summary>
            [CompilerGenerated]
            internal class UnsuffixedDebugTypeProxy
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal LitFloatType._Unsuffixed _obj;
                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(LitFloatType))]
                public UnsuffixedDebugTypeProxy(LitFloatType._Unsuffixed obj)
                {
                    _obj = obj;
                }
            }
        }
    }
}
