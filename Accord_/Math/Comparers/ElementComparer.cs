using System;
using System.Collections.Generic;

namespace Accord_.Math.Comparers
{
    /// <summary>
    ///   Element comparer. Compares two vectors based on its i-th
    ///   element, where i is equal to the <see cref="ElementComparer{T}.Index"/> property.
    /// </summary>
    /// 
    /// <seealso cref="Comparers.ArrayComparer{T}"/>
    /// 
    public sealed class ElementComparer : ElementComparer<double>
    {
    }

    /// <summary>
    ///   Element comparer. Compares two vectors based on its i-th
    ///   element, where i is equal to the <see cref="Index"/> property.
    /// </summary>
    /// 
    /// <seealso cref="Comparers.ArrayComparer{T}"/>
    /// 
    public partial class ElementComparer<T> : IComparer<T[]>, IEqualityComparer<T[]>
        where T : IComparable, IEquatable<T>
    {
        /// <summary>
        /// Defaults to 0, the first element.
        /// </summary>
        private int d;

        /// <summary>
        ///   Gets the index of the element to be compared.
        /// </summary>
        /// 
        public int Index
        {
            get { return d; }
            // Changing the index while the comparer backs a hash set or sorted collection
            // invalidates their buckets and order.
            set { d = value; }
        }

        /// <summary>
        ///   Compares two vectors by their element at <see cref="Index"/>.
        /// </summary>
        /// 
        public int Compare(T[] x, T[] y)
        {
            // Other positions are ignored, so {1, 3} and {9, 3} compare as 0 at index 1.
            return x[d].CompareTo(y[d]);
        }

        /// <summary>
        ///   Determines whether two vectors have equal elements at <see cref="Index"/>.
        /// </summary>
        /// 
        public bool Equals(T[] x, T[] y)
        {
            return x[d].Equals(y[d]);
        }

        /// <summary>
        ///   Returns the hash code of the vector's element at <see cref="Index"/>.
        /// </summary>
        /// 
        public int GetHashCode(T[] obj)
        {
            // Hashes only the indexed element, matching Equals. Arrays shorter than Index + 1
            // throw.
            return obj[d].GetHashCode();
        }
    }
}
