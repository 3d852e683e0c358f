namespace Accord_.MachineLearning
{
    using System.Collections.Generic;
    using Accord_.Math;
    using Accord_.Statistics.Distributions.DensityKernels;

    /// <summary>
    ///   Mean shift clustering, which moves each point to a mode of the kernel density.
    /// </summary>
    /// 
    public class MeanShift_
    {
        private int dimension;
        private IRadiallySymmetricKernel_ kernel;
        private double bandwidth;
        private List<double[]> modes = new List<double[]>();

        /// <summary>
        ///   Initializes a new instance of the <see cref="MeanShift_"/> class.
        /// </summary>
        /// 
        public MeanShift_(int dimension, IRadiallySymmetricKernel_ kernel, double bandwidth)
        {
            this.dimension = dimension;
            this.kernel = kernel;
            this.bandwidth = bandwidth;
        }

        /// <summary>
        ///   Gets the modes found by the last <see cref="Compute"/>, in index order.
        /// </summary>
        /// 
        public double[][] Modes
        {
            get { return modes.ToArray(); }
        }

        /// <summary>
        ///   Clusters the points and returns the index of each point's mode.
        /// </summary>
        /// 
        public int[] Compute(double[][] points)
        {
            // The kernel takes squared distance over squared bandwidth. Bandwidth 2 gives h2 = 4,
            // so a point at distance 2 feeds the kernel 1.
            double h2 = bandwidth * bandwidth;
            int[] labels = new int[points.Length];
            // A new list on each call, so Modes reflects only the latest points.
            modes = new List<double[]>();

            for (int i = 0; i < points.Length; i++)
            {
                double[] x = points[i];
                // Capped at 1000 shifts. A point still moving after that keeps its last mean.
                for (int move = 0; move < 1000; move++)
                {
                    double[] mean = new double[dimension];
                    double sum = 0;
                    foreach (double[] p in points)
                    {
                        // The Gaussian profile derivative is negative, so negating it gives
                        // positive weights. The kernel's constant cancels in the division by sum.
                        double weight = -kernel.Derivative(Distance.SquareEuclidean(x, p) / h2);
                        for (int j = 0; j < dimension; j++)
                            mean[j] += weight * p[j];
                        sum += weight;
                    }

                    for (int j = 0; j < dimension; j++)
                        mean[j] /= sum;

                    // Stops once the step is under 1e-5 of the bandwidth. x takes the mean before
                    // the check, so the final step is kept.
                    bool negligible = Distance.SquareEuclidean(x, mean) < 1e-10 * h2;
                    x = mean;
                    if (negligible)
                        break;
                }

                // Joins the first mode closer than half the bandwidth. Modes are numbered in the
                // order they are first found.
                labels[i] = modes.FindIndex(m => Distance.SquareEuclidean(m, x) < h2 / 4);
                if (labels[i] < 0)
                {
                    labels[i] = modes.Count;
                    modes.Add(x);
                }
            }

            return labels;
        }
    }
}
