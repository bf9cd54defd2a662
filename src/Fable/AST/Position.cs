/*
 * Holds an immutable line and column pair with value equality, hashing and ordering. Two positions
 * are equal when both numbers match, and they sort by line first, with column deciding only when
 * lines tie. The typed and untyped comparison and equality overloads follow the same rules, so a
 * position behaves the same in sorted collections, hash sets and FSharp.Core structural
 * comparison, which the CompilationMapping attributes mark it for.
 */
using System;
using System.Diagnostics;
using Microsoft.FSharp.Core;

namespace Fable.AST
{
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class Position : IEquatable<Position>, System.Collections.IStructuralEquatable, IComparable<Position>, IComparable, System.Collections.IStructuralComparable
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal readonly int lineField;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal readonly int columnField;

        [CompilationMapping(SourceConstructFlags.Field, 0)]
        public int line
        {
            get { return this.lineField; }
        }

        [CompilationMapping(SourceConstructFlags.Field, 1)]
        public int column
        {
            get { return this.columnField; }
        }

        /// <summary>
        /// No range check: any int, including zero or a negative value, is stored as given.
        /// </summary>
        public Position(int line, int column)
        {
            this.lineField = line;
            this.columnField = column;
        }

        /// <summary>
        /// Orders by line, then by column. For example, (2,5) against (3,0) returns -1 from the
        /// line test alone, while (3,1) against (3,4) ties on line and returns -1 from the column
        /// test. A null argument sorts before this instance and gives 1. Results are only -1, 0 or
        /// 1.
        /// </summary>
        public int CompareTo(Position obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    var compareResult = line < obj.line ? -1 : line > obj.line ? 1 : 0;
                    if (compareResult < 0)
                    {
                        return compareResult;
                    }
                    else if (compareResult > 0)
                    {
                        return compareResult;
                    }

                    return column < obj.column ? -1 : column > obj.column ? 1 : 0;
                }
                else
                {
                    return 1;
                }
            }
            else
            {
                return obj != null ? -1 : 0;
            }
        }

        /// <summary>
        /// A null argument casts to null and gives 1, while an object of another type throws
        /// InvalidCastException at the cast.
        /// </summary>
        public int CompareTo(object obj)
        {
            return CompareTo((Position) obj);
        }

        /// <summary>
        /// The comparer argument is not used, so the result always matches CompareTo(Position).
        /// </summary>
        public int CompareTo(object obj, System.Collections.IComparer comp)
        {
            var objTyped = (Position) obj;
            if (this != null)
            {
                if (objTyped != null)
                {
                    var compareResult = line < objTyped.line ? -1 : line > objTyped.line ? 1 : 0;
                    if (compareResult < 0)
                    {
                        return compareResult;
                    }
                    else if (compareResult > 0)
                    {
                        return compareResult;
                    }

                    return column < objTyped.column ? -1 : column > objTyped.column ? 1 : 0;
                }
                else
                {
                    return 1;
                }
            }
            else
            {
                return objTyped != null ? -1 : 0;
            }
        }

        /// <summary>
        /// Mixes column first, then line, into the hash with a fixed constant and shifts of the
        /// running value, ignoring the comparer. Starting from 0, the first step yields -1640531527
        /// + column, which then feeds the line step.
        /// </summary>
        public int GetHashCode(System.Collections.IEqualityComparer comp)
        {
            if (this != null)
            {
                int hash = 0;
                hash = -1640531527 + (column + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (line + ((hash << 6) + (hash >> 2)));
                return hash;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Uses the same hash as the structural overload, so positions that are equal under Equals
        /// share a hash code.
        /// </summary>
        public sealed override int GetHashCode()
        {
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        /// <summary>
        /// Equal only to another Position with the same line and column; another type or null gives
        /// false. The comparer is not consulted.
        /// </summary>
        public bool Equals(object obj, System.Collections.IEqualityComparer comp)
        {
            if (this != null)
            {
                Position that = obj as Position;
                if (that != null)
                {
                    if (line == that.line)
                    {
                        return column == that.column;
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

        public static Position Empty
        {
            get
            {
                return new Position(1, 0);
            }
        }

        public bool Equals(Position obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    if (line == obj.line)
                    {
                        return column == obj.column;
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
        /// Null and non-Position arguments return false here, before the typed overload runs.
        /// </summary>
        public sealed override bool Equals(object obj)
        {
            Position that = obj as Position;
            if (that != null)
            {
                return Equals(that);
            }
            else
            {
                return false;
            }
        }
    }
}
