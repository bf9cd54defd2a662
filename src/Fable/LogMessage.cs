/*
 * Represents a log message as one of three cases, Warning, Info or Error, each carrying one text
 * item. Values are built through the NewWarning, NewInfo and NewError factories, because the base
 * and case constructors are internal. The case is read back with the Is properties, Tag or a type
 * test. Equality, hashing and ordering look at the case first, using the numbering Warning 0, Info
 * 1, Error 2, and compare the text only when the cases match. ToString adds a bracketed level
 * prefix, while __DebugDisplay and the proxies shape how values look in a debugger.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.InteropServices;
using Microsoft.FSharp.Core;

namespace Fable
{
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    [DebuggerDisplay("{__DebugDisplay(),nq}")]
    [CompilationMapping(SourceConstructFlags.SumType)]
    public abstract class LogMessage : IEquatable<LogMessage>, System.Collections.IStructuralEquatable, IComparable<LogMessage>, IComparable, System.Collections.IStructuralComparable
    {
        /// <summary>
        /// Internal, so code outside this assembly cannot add cases. The tag logic throughout
        /// treats anything that is neither Error nor Info as a Warning.
        /// </summary>
        [DebuggerNonUserCode]
        internal LogMessage() {}

        /// <summary>
        /// Wraps the text in the Warning case; a null text is stored as it is.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
        public static LogMessage NewWarning(string item)
        {
            return new Warning(item);
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsWarning
        {
            [DebuggerNonUserCode]
            get { return this is Warning; }
        }

        [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
        public static LogMessage NewInfo(string item)
        {
            return new Info(item);
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsInfo
        {
            [DebuggerNonUserCode]
            get { return this is Info; }
        }

        [CompilationMapping(SourceConstructFlags.UnionCase, 2)]
        public static LogMessage NewError(string item)
        {
            return new Error(item);
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsError
        {
            [DebuggerNonUserCode]
            get { return this is Error; }
        }

        /// <summary>
        /// Numbers the cases Warning 0, Info 1, Error 2, the same numbering the comparison,
        /// equality and hashing code computes inline.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public int Tag
        {
            [DebuggerNonUserCode]
            get
            {
                if (this is Error)
                {
                    return 2;
                }
                else if (this is Info)
                {
                    return 1;
                }
                else
                {
                    return 0;
                }
            }
        }

        [System.Runtime.CompilerServices.SpecialName]
        [DebuggerNonUserCode]
        internal object __DebugDisplay()
        {
            return Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<
                Microsoft.FSharp.Core.FSharpFunc<LogMessage, string>>(
                    new Microsoft.FSharp.Core.PrintfFormat<
                        Microsoft.FSharp.Core.FSharpFunc<LogMessage, string>,
                        Microsoft.FSharp.Core.Unit,
                        string,
                        string,
                        string>("%+0.8A"))
                    .Invoke(this);
        }

        /// <summary>
        /// Ranks by case before text, so every Warning sorts before every Info and every Info
        /// before every Error. When the cases differ it returns the tag difference, which can be
        /// -2, -1, 1 or 2, not only a sign; for example, Error against Warning gives 2 - 0 = 2.
        /// When the cases match, the items are compared ordinally, and a null item sorts before any
        /// non-null one. A null argument gives 1.
        /// </summary>
        public int CompareTo(LogMessage obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    var thisTag = this is Error ? 2 : this is Info ? 1 : 0;
                    var otherTag = obj is Error ? 2 : obj is Info ? 1 : 0;
                    if (thisTag == otherTag)
                    {
                        if (this is Warning)
                        {
                            var x = (Warning)this;
                            var y = (Warning)obj;
                            return string.CompareOrdinal(x.item, y.item);
                        }
                        else if (this is Info)
                        {
                            var x = (Info)this;
                            var y = (Info)obj;
                            return string.CompareOrdinal(x.item, y.item);
                        }
                        else
                        {
                            var x = (Error)this;
                            var y = (Error)obj;
                            return string.CompareOrdinal(x.item, y.item);
                        }
                    }
                    else
                    {
                        return thisTag - otherTag;
                    }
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
        /// Casts, then defers to the typed overload. A non-LogMessage argument throws
        /// InvalidCastException, and a null one gives 1.
        /// </summary>
        public int CompareTo(object obj)
        {
            return CompareTo((LogMessage) obj);
        }

        /// <summary>
        /// Same ordering as CompareTo(LogMessage). The comparer is never consulted, so item
        /// comparison stays ordinal whatever comparer is passed.
        /// </summary>
        public int CompareTo(object obj, System.Collections.IComparer comp)
        {
            LogMessage objTyped = (LogMessage)obj;
            if (this != null)
            {
                if (objTyped != null)
                {
                    var thisTag = this is Error ? 2 : this is Info ? 1 : 0;
                    var otherTag = objTyped is Error ? 2 : objTyped is Info ? 1 : 0;
                    if (thisTag == otherTag)
                    {
                        if (this is Warning)
                        {
                            var x = (Warning)this;
                            var y = (Warning)objTyped;
                            return string.CompareOrdinal(x.item, y.item);
                        }
                        else if (this is Info)
                        {
                            var x = (Info)this;
                            var y = (Info)objTyped;
                            return string.CompareOrdinal(x.item, y.item);
                        }
                        else
                        {
                            var x = (Error)this;
                            var y = (Error)objTyped;
                            return string.CompareOrdinal(x.item, y.item);
                        }
                    }
                    else
                    {
                        return thisTag - otherTag;
                    }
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
        /// Seeds the hash with the case tag and adds the string hash of the item, ignoring the
        /// comparer. The shift term keeps cases with the same text apart: Warning adds
        /// (0&lt;&lt;6)+(0&gt;&gt;2) = 0, Info adds 64+0 = 64, and Error adds 128+0 = 128, each on
        /// top of -1640531527 plus the item hash. A null item contributes 0.
        /// </summary>
        public int GetHashCode(System.Collections.IEqualityComparer comp)
        {
            if (this != null)
            {
                int hash;
                if (this is Warning)
                {
                    var x = (Warning)this;
                    hash = 0;
                    hash = -1640531527 + (x.item?.GetHashCode() ?? 0) + ((hash << 6) + (hash >> 2));
                    return hash;
                }
                else if (this is Info)
                {
                    var x = (Info)this;
                    hash = 1;
                    hash = -1640531527 + (x.item?.GetHashCode() ?? 0) + ((hash << 6) + (hash >> 2));
                    return hash;
                }
                else
                {
                    var x = (Error)this;
                    hash = 2;
                    hash = -1640531527 + (x.item?.GetHashCode() ?? 0) + ((hash << 6) + (hash >> 2));
                    return hash;
                }
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Consistent with Equals: equal messages have the same case and the same ordinal text, so
        /// they produce the same hash.
        /// </summary>
        public sealed override int GetHashCode()
        {
            return GetHashCode(Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
        }

        /// <summary>
        /// Equal only when both the case and the text match, using ordinal string equality, so two
        /// null items count as equal. A different case, a non-LogMessage argument or null gives
        /// false.
        /// </summary>
        public bool Equals(object obj, System.Collections.IEqualityComparer comp)
        {
            if (this != null)
            {
                LogMessage that = obj as LogMessage;
                if (that != null)
                {
                    var thisTag = this is Error ? 2 : this is Info ? 1 : 0;
                    var otherTag = that is Error ? 2 : that is Info ? 1 : 0;
                    if (thisTag == otherTag)
                    {
                        if (this is Warning)
                        {
                            var x = (Warning)this;
                            var y = (Warning)that;
                            return string.Equals(x.item, y.item);
                        }
                        else if (this is Info)
                        {
                            var x = (Info)this;
                            var y = (Info)that;
                            return string.Equals(x.item, y.item);
                        }
                        else
                        {
                            var x = (Error)this;
                            var y = (Error)that;
                            return string.Equals(x.item, y.item);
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
        /// Prefixes the text with [ERROR], [INFO] or [WARNING]. A null item yields just the prefix,
        /// because string concatenation treats null as empty.
        /// </summary>
        public override string ToString()
        {
            return this is Error ? "[ERROR] " + ((Error)this).item : this is Info ? "[INFO] " + ((Info)this).item : "[WARNING] " + ((Warning)this).item;
        }

        /// <summary>
        /// Same rules as the structural Equals overload, with no comparer involved.
        /// </summary>
        public bool Equals(LogMessage obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    var thisTag = this is Error ? 2 : this is Info ? 1 : 0;
                    var otherTag = obj is Error ? 2 : obj is Info ? 1 : 0;
                    if (thisTag == otherTag)
                    {
                        if (this is Warning)
                        {
                            var x = (Warning)this;
                            var y = (Warning)obj;
                            return string.Equals(x.item, y.item);
                        }
                        else if (this is Info)
                        {
                            var x = (Info)this;
                            var y = (Info)obj;
                            return string.Equals(x.item, y.item);
                        }
                        else
                        {
                            var x = (Error)this;
                            var y = (Error)obj;
                            return string.Equals(x.item, y.item);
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
        /// Null and non-LogMessage arguments return false here, before the typed comparison runs.
        /// </summary>
        public sealed override bool Equals(object obj)
        {
            LogMessage that = obj as LogMessage;
            if (that != null)
            {
                return Equals(that);
            }
            else
            {
                return false;
            }
        }

        [System.Runtime.CompilerServices.SpecialName]
        [DebuggerTypeProxy(typeof(WarningDebugTypeProxy))]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        public class Warning : LogMessage
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly string item;
            [DebuggerNonUserCode]
            internal Warning(string item)
            {
                this.item = item;
            }
            /// <summary>
            /// The mapping marks this as field 0 of union case 0, which lines up with the Warning
            /// tag.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.Field, 0, 0)]
            public string Item
            {
                [DebuggerNonUserCode]
                get
                {
                    return this.item;
                }
            }
        }

        [System.Runtime.CompilerServices.SpecialName]
        [DebuggerTypeProxy(typeof(InfoDebugTypeProxy))]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        public class Info : LogMessage
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly string item;
            [DebuggerNonUserCode]
            internal Info(string item)
            {
                this.item = item;
            }
            /// <summary>
            /// Field 0 of union case 1, matching the Info tag.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.Field, 1, 0)]
            public string Item
            {
                [DebuggerNonUserCode]
                get
                {
                    return this.item;
                }
            }
        }

        [System.Runtime.CompilerServices.SpecialName]
        [DebuggerTypeProxy(typeof(ErrorDebugTypeProxy))]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        public class Error : LogMessage
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly string item;
            [DebuggerNonUserCode]
            internal Error(string item)
            {
                this.item = item;
            }
            /// <summary>
            /// Field 0 of union case 2, matching the Error tag.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.Field, 2, 0)]
            public string Item
            {
                [DebuggerNonUserCode]
                get
                {
                    return this.item;
                }
            }
        }

        [System.Runtime.CompilerServices.SpecialName]
        internal class WarningDebugTypeProxy
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal Warning _obj;

            [DebuggerNonUserCode]
            public WarningDebugTypeProxy(Warning obj)
            {
                this._obj = obj;
            }
            [CompilationMapping(SourceConstructFlags.Field, 0, 0)]
            public string Item
            {
                [DebuggerNonUserCode]
                get
                {
                    return this._obj.item;
                }
            }
        }

        [System.Runtime.CompilerServices.SpecialName]
        internal class InfoDebugTypeProxy
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal Info _obj;

            [DebuggerNonUserCode]
            public InfoDebugTypeProxy(Info obj)
            {
                this._obj = obj;
            }
            [CompilationMapping(SourceConstructFlags.Field, 1, 0)]
            public string Item
            {
                [DebuggerNonUserCode]
                get
                {
                    return this._obj.item;
                }
            }
        }

        [System.Runtime.CompilerServices.SpecialName]
        internal class ErrorDebugTypeProxy
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal Error _obj;

            [DebuggerNonUserCode]
            public ErrorDebugTypeProxy(Error obj)
            {
                this._obj = obj;
            }
            [CompilationMapping(SourceConstructFlags.Field, 2, 0)]
            public string Item
            {
                [DebuggerNonUserCode]
                get
                {
                    return this._obj.item;
                }
            }
        }
    }
}
