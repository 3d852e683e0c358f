namespace Accord_.Statistics.Distributions.DensityKernels
{
    using System;
    using Accord_.Math;

    /// <summary>
    ///   Gaussian kernel.
    /// </summary>
    /// 
    /// <remarks>
    ///   The Gaussian kernel, or Radial Basis Function Kernel (RBF) as it is
    ///   commonly called in machine learning (when applied in Support Vector
    ///   Machines), is one of the most used kernels in machine learning, and
    ///   is defined as:
    ///   <code>
    ///       G(z) = 1/sqrt(2*pi) * exp(-0.5* z<sup>2</sup>).
    ///   </code>
    /// </remarks> 
    /// 
    [Serializable]
    public sealed class GaussianKernel_ : IRadiallySymmetricKernel_, IDensityKernel
    {
        private double constant;

        /// <summary>
        ///   Initializes a new instance of the <see cref="GaussianKernel_"/> class.
        /// </summary>
        /// 
        public GaussianKernel_(int dimension)
        {
            // (√(2π))^dimension, so dimension 2 gives 2π. Function divides by it, so the dimension
            // must match the input length for the density to integrate to one.
            this.constant = System.Math.Pow(Constants_.Sqrt2PI, dimension);
        }

        /// <summary>
        ///   Computes the kernel density function at point <paramref name="x"/>.
        /// </summary>
        /// 
        public double Function(double[] x)
        {
            // Distance to a zero vector is the squared norm, so (1, 2) gives exp(-2.5) / 2π.
            return System.Math.Exp(-0.5 * Distance.SquareEuclidean(x, new double[x.Length])) / constant;
        }

        /// <summary>
        ///   Computes the derivative of the kernel profile at squared distance <paramref name="x"/>.
        /// </summary>
        /// 
        public double Derivative(double x)
        {
            // Derivative of the profile exp(-x/2) / constant with respect to squared distance. It
            // is always negative.
            return -0.5 * System.Math.Exp(-0.5 * x) / constant;
        }
    }
}
