using System;
using System.Collections.Generic;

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
    }
}
