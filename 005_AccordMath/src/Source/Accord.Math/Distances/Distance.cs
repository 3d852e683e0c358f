using Accord_.Math.Comparers;
using System;

namespace Accord_.Math
{
    /// <summary>
    ///   Common <see cref="Distance"/> instances.
    /// </summary>
    /// 
    public static class Distance
    {
        static readonly byte[] lookup;
    }
}
