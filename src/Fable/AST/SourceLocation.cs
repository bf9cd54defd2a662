using System;
using System.Diagnostics;
using Microsoft.FSharp.Core;

namespace Fable.AST
{
    /// <summary>
    /// Immutable source span from a start to an end Position. Ordering, equality and hashing use
    /// the start first and the end only to break ties, as Position does with line and column.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class SourceLocation : IEquatable<SourceLocation>, System.Collections.IStructuralEquatable, IComparable<SourceLocation>, IComparable, System.Collections.IStructuralComparable
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal readonly Position startField;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal readonly Position endField;

        [CompilationMapping(SourceConstructFlags.Field, 0)]
        public Position start
        {
            get { return this.startField; }
        }

        [CompilationMapping(SourceConstructFlags.Field, 1)]
        public Position end
        {
            get { return this.endField; }
        }

        public SourceLocation(Position start, Position end)
        {
            this.startField = start;
            this.endField = end;
        }

        public int CompareTo(SourceLocation obj)
        {
            return CompareTo(obj, LanguagePrimitives.GenericComparer);
        }

        /// <summary>
        /// The cast throws InvalidCastException for objects that are not SourceLocation.
        /// </summary>
        public int CompareTo(object obj)
        {
            return CompareTo((SourceLocation) obj);
        }

        public int CompareTo(object obj, System.Collections.IComparer comp)
        {
            var objTyped = (SourceLocation) obj;
            if (objTyped == null)
            {
                // Any location sorts after null.
                return 1;
            }
            var compareResult = start.CompareTo(objTyped.start, comp);
            return compareResult != 0 ? compareResult : end.CompareTo(objTyped.end, comp);
        }

        /// <summary>
        /// End is mixed in first and start second, in the order Position mixes its fields.
        /// </summary>
        public int GetHashCode(System.Collections.IEqualityComparer comp)
        {
            int hash = 0;
            hash = -1640531527 + (end.GetHashCode(comp) + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + (start.GetHashCode(comp) + ((hash << 6) + (hash >> 2)));
            return hash;
        }

        public sealed override int GetHashCode()
        {
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        /// <summary>
        /// Equal only when both start and end match. Null or a different type gives false.
        /// </summary>
        public bool Equals(object obj, System.Collections.IEqualityComparer comp)
        {
            return Equals(obj as SourceLocation);
        }

        public bool Equals(SourceLocation obj)
        {
            return obj != null && start.Equals(obj.start) && end.Equals(obj.end);
        }

        public sealed override bool Equals(object obj)
        {
            return Equals(obj as SourceLocation);
        }
    }
}
