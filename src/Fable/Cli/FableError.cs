/*
 * An exception that carries one string, stored in a field and also used as the base message, with
 * equality and hashing based only on that string. Every Equals overload first checks that the
 * argument is a FableError and returns false otherwise. Two FableErrors are equal when their
 * strings match ordinally.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using Microsoft.FSharp.Core;

namespace Fable.Cli
{
    [Serializable]
    [CompilationMapping(SourceConstructFlags.Exception)]
    public class FableError : Exception, IStructuralEquatable
    {
        /// <summary>
        /// Stays null when the parameterless constructor is used.
        /// </summary>
        internal string data0;

        public FableError(string data0) : base(data0)
        {
            this.data0 = data0;
        }

        /// <summary>
        /// Leaves Data0 null; two such errors compare equal, since string.Equals(null, null) is
        /// true.
        /// </summary>
        public FableError()
        {
        }

        protected FableError(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        [CompilationMapping(SourceConstructFlags.Field, 0)]
        public string Data0
        {
            get { return this.data0; }
        }

        public int GetHashCode(IEqualityComparer comp)
        {
            unchecked
            {
                int hash = 0;
                const int seed = -1640531527;
                string data = Data0;
                int dataHash = data == null ? 0 : data.GetHashCode();
                // Because hash starts at 0, the shift terms add nothing, so the result is seed
                // plus dataHash, wrapping on overflow. For a null Data0 the result is -1640531527.
                hash = seed + (dataHash + ((hash << 6) + (hash >> 2)));
                return hash;
            }
        }

        public override int GetHashCode()
        {
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        public bool Equals(object obj, IEqualityComparer comp)
        {
            Exception other = obj as Exception;
            if (other != null)
            {
                FableError error = other as FableError;
                if (error != null)
                {
                    return string.Equals(Data0, error.Data0);
                }
                return false;
            }
            return false;
        }

        public bool Equals(Exception obj)
        {
            if (obj != null)
            {
                FableError error = obj as FableError;
                if (error != null)
                {
                    return string.Equals(Data0, error.Data0);
                }
                return false;
            }
            return false;
        }

        public override bool Equals(object obj)
        {
            // A null or non-Exception argument fails here, before the FableError check in
            // Equals(Exception).
            Exception other = obj as Exception;
            if (other != null)
            {
                return Equals(other);
            }
            return false;
        }
    }
}
