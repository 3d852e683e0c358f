namespace Accord_.Statistics.Distributions.DensityKernels
{
    /// <summary>
    ///   Density kernel, a function used in kernel density estimation.
    /// </summary>
    /// 
    public interface IDensityKernel
    {
        /// <summary>
        ///   Computes the kernel density function at point <paramref name="x"/>.
        /// </summary>
        /// 
        double Function(double[] x);
    }
}
