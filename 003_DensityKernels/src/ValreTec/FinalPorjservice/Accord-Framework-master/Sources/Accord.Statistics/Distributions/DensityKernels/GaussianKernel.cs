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
            this.constant = System.Math.Pow(Constants_.Sqrt2PI, dimension);
        }
    }
}
