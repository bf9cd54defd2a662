/*
 * Models a Rust where-clause predicate as a closed three-case union: a bound predicate, a region
 * predicate or an equality predicate. It also defines the record carried by the bound case: a
 * span, generic params, a bounded type and a list of bounds. Values are built through the static
 * New* factories, because the case constructors are internal. Code reads a value's case through
 * Tag, the Is* properties or a type switch. Equality and hashing compare the tag first and then
 * hand off to the wrapped item, so two predicates match only when they are the same case and their
 * payloads are equal.
 */
#pragma warning disable 1591

using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.FSharp.Core;

namespace Fable.Transforms.Rust.AST
{
    public static partial class Types
    {
        public abstract partial class WherePredicate : IEquatable<WherePredicate>, IStructuralEquatable
        {
            /// <summary>
            /// Factory for case 0. The item is stored as given; it should be non-null, since
            /// hashing and equality later call instance methods on it.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
            public static WherePredicate NewBoundPredicate(WhereBoundPredicate item)
            {
                return new BoundPredicate(item);
            }

            /// <summary>
            /// Type test on the case class; it agrees with Tag == 0 for values built by
            /// NewBoundPredicate.
            /// </summary>
            public bool IsBoundPredicate
            {
                get { return this is BoundPredicate; }
            }

            [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
            public static WherePredicate NewRegionPredicate(WhereRegionPredicate item)
            {
                return new RegionPredicate(item);
            }

            public bool IsRegionPredicate
            {
                get { return this is RegionPredicate; }
            }

            [CompilationMapping(SourceConstructFlags.UnionCase, 2)]
            public static WherePredicate NewEqPredicate(WhereEqPredicate item)
            {
                return new EqPredicate(item);
            }

            public bool IsEqPredicate
            {
                get { return this is EqPredicate; }
            }

            /// <summary>
            /// Tag numbers match the case indexes in the CompilationMapping attributes. EqPredicate
            /// and RegionPredicate are tested explicitly, and any other instance falls through to
            /// 0, the bound case.
            /// </summary>
            public int Tag
            {
                get
                {
                    if (this is EqPredicate)
                        return 2;
                    if (this is RegionPredicate)
                        return 1;
                    return 0;
                }
            }

            /// <summary>
            /// The F# "%+A" structured format prints the case name together with its payload, using
            /// F# printf machinery.
            /// </summary>
            public override string ToString()
            {
                return ExtraTopLevelOperators.PrintFormatToString(
                    new PrintfFormat<FSharpFunc<WherePredicate, string>, Unit, string, string, WherePredicate>("%+A")).Invoke(this);
            }

            /// <summary>
            /// Mixes the tag into the payload hash so equal payloads under different cases usually
            /// hash apart. Example: for RegionPredicate, hash = 1, so (1 &lt;&lt; 6) + (1 &gt;&gt;
            /// 2) = 64 and the result is -1640531527 + itemHash + 64. For EqPredicate the added
            /// term is 128, and for BoundPredicate it is 0. Integer overflow wraps in the default
            /// unchecked context.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                int hash = Tag;
                int itemHash;
                switch (this)
                {
                    case RegionPredicate region:
                        itemHash = region.item.GetHashCode(comp);
                        break;
                    case EqPredicate eq:
                        itemHash = eq.item.GetHashCode(comp);
                        break;
                    default:
                        // The default branch covers Tag 0. It casts to BoundPredicate, so an
                        // instance of any other type here would throw InvalidCastException.
                        itemHash = ((BoundPredicate)this).item.GetHashCode(comp);
                        break;
                }
                return -1640531527 + (itemHash + ((hash << 6) + (hash >> 2)));
            }

            public sealed override int GetHashCode()
            {
                // Passes the F# generic comparer so payloads are hashed structurally, matching the
                // comparer-based Equals.
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// The null test casts to object, so it is a plain reference check and avoids any ==
            /// overload.
            /// </summary>
            public bool Equals(WherePredicate obj, IEqualityComparer comp)
            {
                if ((object)obj == null)
                    return false;
                // Returning early on a tag mismatch guarantees that the casts of obj below target
                // the same case as this.
                if (Tag != obj.Tag)
                    return false;
                switch (this)
                {
                    case RegionPredicate region:
                        return region.item.Equals(((RegionPredicate)obj).item, comp);
                    case EqPredicate eq:
                        return eq.item.Equals(((EqPredicate)obj).item, comp);
                    default:
                        return ((BoundPredicate)this).item.Equals(((BoundPredicate)obj).item, comp);
                }
            }

            /// <summary>
            /// Entry point for IStructuralEquatable. A null obj or one of another type yields false
            /// rather than throwing.
            /// </summary>
            public bool Equals(object obj, IEqualityComparer comp)
            {
                WherePredicate other = obj as WherePredicate;
                if (other != null)
                    return Equals(other, comp);
                return false;
            }

            /// <summary>
            /// Same shape as the comparer overload, but each payload uses its own parameterless
            /// Equals instead of a supplied comparer.
            /// </summary>
            public bool Equals(WherePredicate obj)
            {
                if ((object)obj == null)
                    return false;
                if (Tag != obj.Tag)
                    return false;
                switch (this)
                {
                    case RegionPredicate region:
                        return region.item.Equals(((RegionPredicate)obj).item);
                    case EqPredicate eq:
                        return eq.item.Equals(((EqPredicate)obj).item);
                    default:
                        return ((BoundPredicate)this).item.Equals(((BoundPredicate)obj).item);
                }
            }

            /// <summary>
            /// Sealed, so the case classes cannot redefine equality; all three share the
            /// tag-then-payload rule above.
            /// </summary>
            public sealed override bool Equals(object obj)
            {
                WherePredicate other = obj as WherePredicate;
                if (other != null)
                    return Equals(other);
                return false;
            }

            /// <summary>
            /// Each case class holds a single readonly payload. Its internal constructor limits
            /// creation outside the assembly to the matching New* factory.
            /// </summary>
            [Serializable]
            public class BoundPredicate : WherePredicate
            {
                internal readonly WhereBoundPredicate item;

                internal BoundPredicate(WhereBoundPredicate item)
                {
                    this.item = item;
                }

                [CompilationMapping(SourceConstructFlags.Field, 0, 0)]
                public WhereBoundPredicate Item
                {
                    get { return item; }
                }
            }

            [Serializable]
            public class RegionPredicate : WherePredicate
            {
                internal readonly WhereRegionPredicate item;

                internal RegionPredicate(WhereRegionPredicate item)
                {
                    this.item = item;
                }

                [CompilationMapping(SourceConstructFlags.Field, 1, 0)]
                public WhereRegionPredicate Item
                {
                    get { return item; }
                }
            }

            [Serializable]
            public class EqPredicate : WherePredicate
            {
                internal readonly WhereEqPredicate item;

                internal EqPredicate(WhereEqPredicate item)
                {
                    this.item = item;
                }

                [CompilationMapping(SourceConstructFlags.Field, 2, 0)]
                public WhereEqPredicate Item
                {
                    get { return item; }
                }
            }
        }

        /// <summary>
        /// Immutable record with four fields. Equality is by field values, not by reference.
        /// </summary>
        [Serializable]
        [CompilationMapping(SourceConstructFlags.RecordType)]
        public sealed class WhereBoundPredicate : IEquatable<WhereBoundPredicate>, IStructuralEquatable
        {
            internal readonly Spans.Span _span;
            /// <summary>
            /// The list reference is stored as passed, without a copy. Changing that list later
            /// alters what this record compares and hashes as.
            /// </summary>
            internal readonly List<GenericParam> _boundGenericParams;
            internal readonly Ty _boundedTy;
            internal readonly List<GenericBound> _bounds;

            [CompilationMapping(SourceConstructFlags.Field, 0)]
            public Spans.Span span
            {
                get { return _span; }
            }

            [CompilationMapping(SourceConstructFlags.Field, 1)]
            public List<GenericParam> bound_generic_params
            {
                get { return _boundGenericParams; }
            }

            [CompilationMapping(SourceConstructFlags.Field, 2)]
            public Ty bounded_ty
            {
                get { return _boundedTy; }
            }

            [CompilationMapping(SourceConstructFlags.Field, 3)]
            public List<GenericBound> bounds
            {
                get { return _bounds; }
            }

            public WhereBoundPredicate(Spans.Span span, List<GenericParam> bound_generic_params, Ty bounded_ty, List<GenericBound> bounds)
            {
                _span = span;
                _boundGenericParams = bound_generic_params;
                _boundedTy = bounded_ty;
                _bounds = bounds;
            }

            public override string ToString()
            {
                return ExtraTopLevelOperators.PrintFormatToString(
                    new PrintfFormat<FSharpFunc<WhereBoundPredicate, string>, Unit, string, string, WhereBoundPredicate>("%+A")).Invoke(this);
            }

            public int GetHashCode(IEqualityComparer comp)
            {
                int hash = 0;
                // Fields are folded in reverse declaration order: bounds, bounded_ty,
                // bound_generic_params, then span. Each step adds (hash << 6) + (hash >> 2) of the
                // running value. The first step starts from 0, so it reduces to -1640531527 +
                // hash(bounds).
                hash = -1640531527 + (LanguagePrimitives.GenericHashWithComparer(comp, _bounds) + ((hash << 6) + (hash >> 2)));
                // _boundedTy is dereferenced directly, so a null bounded type makes hashing throw
                // NullReferenceException.
                hash = -1640531527 + (_boundedTy.GetHashCode(comp) + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (LanguagePrimitives.GenericHashWithComparer(comp, _boundGenericParams) + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (_span.GetHashCode(comp) + ((hash << 6) + (hash >> 2)));
                return hash;
            }

            public override int GetHashCode()
            {
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// Fields are compared in declaration order with short-circuiting, so a span mismatch
            /// skips the list and type comparisons. The class defines no == operator, so obj ==
            /// null is a reference test.
            /// </summary>
            public bool Equals(WhereBoundPredicate obj, IEqualityComparer comp)
            {
                if (obj == null)
                    return false;
                return _span.Equals(obj._span, comp)
                    && LanguagePrimitives.GenericEqualityWithComparer(comp, _boundGenericParams, obj._boundGenericParams)
                    && _boundedTy.Equals(obj._boundedTy, comp)
                    && LanguagePrimitives.GenericEqualityWithComparer(comp, _bounds, obj._bounds);
            }

            /// <summary>
            /// Untyped overload: a non-matching type gives false, and a matching one reuses the
            /// typed comparer path.
            /// </summary>
            public bool Equals(object obj, IEqualityComparer comp)
            {
                WhereBoundPredicate other = obj as WhereBoundPredicate;
                if (other != null)
                    return Equals(other, comp);
                return false;
            }

            /// <summary>
            /// GenericEqualityER is the F# equivalence-relation form of structural equality, under
            /// which NaN equals itself. The comparer-based overload may treat such values
            /// differently.
            /// </summary>
            public bool Equals(WhereBoundPredicate obj)
            {
                if (obj == null)
                    return false;
                return _span.Equals(obj._span)
                    && LanguagePrimitives.GenericEqualityER(_boundGenericParams, obj._boundGenericParams)
                    && _boundedTy.Equals(obj._boundedTy)
                    && LanguagePrimitives.GenericEqualityER(_bounds, obj._bounds);
            }

            /// <summary>
            /// The class is sealed, so this override needs no sealing. A null argument makes the
            /// as-cast yield null and returns false.
            /// </summary>
            public override bool Equals(object obj)
            {
                WhereBoundPredicate other = obj as WhereBoundPredicate;
                if (other != null)
                    return Equals(other);
                return false;
            }
        }
    }
}
