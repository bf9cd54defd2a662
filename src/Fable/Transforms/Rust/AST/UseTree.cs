/*
 * Models one tree of a Rust `use` item. UseTree pairs a path prefix and a span with a UseTreeKind,
 * which is one of three cases: Simple (an optional identifier and two unsigned numbers), Nested (a
 * list of child trees, each paired with a number) or Glob (no data). Callers build cases with
 * NewSimple, NewNested and the Glob property, and tell them apart with the Is properties or Tag.
 * Hashing and equality go field by field, and the comparer-taking overloads pass one
 * IEqualityComparer down to every field.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;

namespace Fable.Transforms.Rust.AST
{
    public static partial class Types
    {
        public abstract partial class UseTreeKind : IEquatable<UseTreeKind>, IStructuralEquatable
        {
            /// <summary>
            /// Case with Tag 0, built through NewSimple because its constructor is internal.
            /// </summary>
            public class Simple : UseTreeKind
            {
                internal readonly FSharpOption<Spans.Ident> item1;
                internal readonly uint item2;
                internal readonly uint item3;

                internal Simple(FSharpOption<Spans.Ident> item1, uint item2, uint item3)
                {
                    this.item1 = item1;
                    this.item2 = item2;
                    this.item3 = item3;
                }

                public FSharpOption<Spans.Ident> Item1 => item1;
                public uint Item2 => item2;
                public uint Item3 => item3;
            }

            public class Nested : UseTreeKind
            {
                /// <summary>
                /// The list reference is kept exactly as passed to NewNested and is not copied.
                /// </summary>
                internal readonly List<Tuple<UseTree, uint>> item;

                internal Nested(List<Tuple<UseTree, uint>> item)
                {
                    this.item = item;
                }

                public List<Tuple<UseTree, uint>> Item => item;
            }

            /// <summary>
            /// Glob carries no data and cannot be seen outside the assembly, so callers reach it
            /// through the Glob property and test for it with IsGlob.
            /// </summary>
            internal class _Glob : UseTreeKind
            {
                internal _Glob()
                {
                }
            }

            internal UseTreeKind()
            {
            }

            public static UseTreeKind NewSimple(FSharpOption<Spans.Ident> item1, uint item2, uint item3) => new Simple(item1, item2, item3);
            public bool IsSimple => this is Simple;
            public static UseTreeKind NewNested(List<Tuple<UseTree, uint>> item) => new Nested(item);
            public bool IsNested => this is Nested;
            /// <summary>
            /// Returns the instance held in _unique_Glob, so repeated reads give the same object.
            /// </summary>
            public static UseTreeKind Glob => _unique_Glob;
            public bool IsGlob => this is _Glob;

            /// <summary>
            /// Case numbering is Simple 0, Nested 1, Glob 2. Glob and Nested are tested by type,
            /// and Simple is the fall-through result.
            /// </summary>
            public int Tag
            {
                get
                {
                    if (this is _Glob)
                        return 2;
                    if (this is Nested)
                        return 1;
                    return 0;
                }
            }

            public override string ToString()
            {
                // Uses F# structured "%+A" formatting, so the text shows the case name and its
                // fields.
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<UseTreeKind, string>>(
                    new PrintfFormat<FSharpFunc<UseTreeKind, string>, Unit, string, string, UseTreeKind>("%+A")).Invoke(this);
            }

            public int GetHashCode(IEqualityComparer comp)
            {
                if (this is Simple simple)
                {
                    // Starts from seed 0 and folds item3, then item2, then item1, each step adding
                    // the constant to the value plus (hash << 6) + (hash >> 2). For item3 = 5 the
                    // first step gives -1640531527 + 5 = -1640531522.
                    int hash = 0;
                    hash = -1640531527 + ((int)simple.item3 + ((hash << 6) + (hash >> 2)));
                    hash = -1640531527 + ((int)simple.item2 + ((hash << 6) + (hash >> 2)));
                    hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, simple.item1) + ((hash << 6) + (hash >> 2)));
                    return hash;
                }
                if (this is Nested nested)
                {
                    // Starts from seed 1 so Nested mixes differently from Simple. With hash = 1
                    // the shift term is 64 + 0, so the result is the list's hash minus 1640531463.
                    int hash = 1;
                    hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, nested.item) + ((hash << 6) + (hash >> 2)));
                    return hash;
                }
                // Only Glob reaches here, so every Glob hashes to its Tag, 2.
                return Tag;
            }

            public sealed override int GetHashCode()
            {
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            public bool Equals(UseTreeKind obj, IEqualityComparer comp)
            {
                if (obj == null)
                    return false;
                // Equal tags guarantee that the casts below succeed.
                if (Tag != obj.Tag)
                    return false;
                if (this is Simple simple)
                {
                    Simple other = (Simple)obj;
                    return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, simple.item1, other.item1)
                        && simple.item2 == other.item2
                        && simple.item3 == other.item3;
                }
                if (this is Nested nested)
                {
                    Nested other = (Nested)obj;
                    return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, nested.item, other.item);
                }
                // Two Globs carry no data, so they are always equal.
                return true;
            }

            public bool Equals(object obj, IEqualityComparer comp)
            {
                UseTreeKind other = obj as UseTreeKind;
                if (other != null)
                    return Equals(other, comp);
                return false;
            }

            /// <summary>
            /// Same steps as the comparer overload, but item1 and the list are compared with F#
            /// equivalence-relation equality instead of a caller-supplied comparer.
            /// </summary>
            public bool Equals(UseTreeKind obj)
            {
                if (obj == null)
                    return false;
                if (Tag != obj.Tag)
                    return false;
                if (this is Simple simple)
                {
                    Simple other = (Simple)obj;
                    return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(simple.item1, other.item1)
                        && simple.item2 == other.item2
                        && simple.item3 == other.item3;
                }
                if (this is Nested nested)
                {
                    Nested other = (Nested)obj;
                    return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(nested.item, other.item);
                }
                return true;
            }

            public sealed override bool Equals(object obj)
            {
                UseTreeKind other = obj as UseTreeKind;
                // Null and objects that are not a UseTreeKind give false without throwing.
                if (other != null)
                    return Equals(other);
                return false;
            }
        }

        [Serializable]
        public sealed partial class UseTree : IEquatable<UseTree>, IStructuralEquatable
        {
            /// <summary>
            /// Unlike the readonly case fields, these are writable inside the assembly, and
            /// reassigning one changes the value's hash and equality.
            /// </summary>
            internal Path _prefix;
            internal UseTreeKind _kind;
            internal Spans.Span _span;

            public Path prefix => _prefix;
            public UseTreeKind kind => _kind;
            public Spans.Span span => _span;

            public UseTree(Path prefix, UseTreeKind kind, Spans.Span span)
            {
                this._prefix = prefix;
                this._kind = kind;
                this._span = span;
            }

            public override string ToString()
            {
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<UseTree, string>>(
                    new PrintfFormat<FSharpFunc<UseTree, string>, Unit, string, string, UseTree>("%+A")).Invoke(this);
            }

            public int GetHashCode(IEqualityComparer comp)
            {
                // Starts from seed 0 and folds span, then kind, then prefix, using the same mixing
                // step as UseTreeKind. Each field is dereferenced, so a null field throws
                // NullReferenceException.
                int hash = 0;
                hash = -1640531527 + (_span.GetHashCode(comp) + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (_kind.GetHashCode(comp) + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (_prefix.GetHashCode(comp) + ((hash << 6) + (hash >> 2)));
                return hash;
            }

            public sealed override int GetHashCode()
            {
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            public bool Equals(UseTree obj, IEqualityComparer comp)
            {
                if (obj == null)
                    return false;
                // Short-circuits in the order prefix, kind, span, and passes comp to each field.
                return _prefix.Equals(obj._prefix, comp)
                    && _kind.Equals(obj._kind, comp)
                    && _span.Equals(obj._span, comp);
            }

            public bool Equals(object obj, IEqualityComparer comp)
            {
                UseTree other = obj as UseTree;
                // Anything that is not a UseTree, including null, is unequal.
                if (other != null)
                    return Equals(other, comp);
                return false;
            }

            public bool Equals(UseTree obj)
            {
                if (obj == null)
                    return false;
                // Same order as the comparer overload, but each field uses its own parameterless
                // Equals.
                return _prefix.Equals(obj._prefix)
                    && _kind.Equals(obj._kind)
                    && _span.Equals(obj._span);
            }
        }
    }
}
