namespace Accord_.Statistics.Distributions.DensityKernels
{
    /// <summary>
    ///   Special case of <see cref="IDensityKernel"/> where a derivative is also given.
    /// </summary>
    /// 
    public interface IRadiallySymmetricKernel_ : IDensityKernel
    {
        /// <summary>
        ///   Gets the derivative of the kernel function.
        /// </summary>
        /// 
        /// <param name="x">The point where the derivative 
        /// should be evaluated into.</param>
        /// 
        /// <returns>The kernel derivative evaluated at point <paramref name="x"/>.</returns>
        /// 
        double Derivative(double x);
    }
}
