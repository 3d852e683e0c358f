using System;
using System.Collections.Generic;
using System.Linq;

namespace Accord_.Math.Comparers
{
    /// <summary>
    ///   Array comparer.
    /// </summary>
    /// 
    /// <typeparam name="T">The type to be compared.</typeparam>
    /// 
    public sealed partial class ArrayComparer<T> : IEqualityComparer<T[]>
        where T : IEquatable<T>
    {
        /// <summary>
        ///   Determines whether two arrays have the same elements in the same order.
        /// </summary>
        /// 
        public bool Equals(T[] x, T[] y)
        {
            // True only for equal lengths with equal elements at every position.
            return x.SequenceEqual(y);
        }

        /// <summary>
        ///   Returns a hash code computed from the array's elements.
        /// </summary>
        /// 
        public int GetHashCode(T[] obj)
        {
            // Order-sensitive and built from every element, so arrays equal under Equals hash
            // alike. HashCode is seeded per process, so these values must not be stored.
            var hash = new HashCode();
            foreach (T value in obj)
                hash.Add(value);
            return hash.ToHashCode();
        }
    }
}
