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
        /// <summary>
        ///   Gets the Square Euclidean distance between two points.
        /// </summary>
        /// 
        public static double SquareEuclidean(double[] x, double[] y)
        {
            double sum = 0;
            // Loops over x's length, so y must be at least that long. For example, (0, 0) to (1,
            // 2) gives 5.
            for (int i = 0; i < x.Length; i++)
                sum += (x[i] - y[i]) * (x[i] - y[i]);
            return sum;
        }
    }
}
