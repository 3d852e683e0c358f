using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Accord_.MachineLearning;
using Accord_.Statistics.Distributions.DensityKernels;

namespace Zaltenex.AccordForClustering
{
	/// <summary>
	///     Mean shift density gradient estimation algorithm.
	/// </summary>
	public sealed class MeanShiftWrapper
    {
		private MeanShift_ meanShift;

		private List<MeanShiftClusterWrapper> clusters;

		/// <summary>
		///     Create and init a new instance of <see cref="MeanShiftWrapper" /> class.
		/// </summary>
		/// <param name="clusteringDims">
		///     Clustering dimension.
		/// </param>
		/// <param name="bandWidth">
		///     Bandwidth parameter.
		/// </param>
		[MethodImpl(MethodImplOptions.NoInlining)]
        public MeanShiftWrapper(int clusteringDims, double bandWidth)
        {
			// The kernel takes the same dimension as the clustering, so its normalisation matches
			// the point length.
			meanShift = new MeanShift_(clusteringDims, new GaussianKernel_(clusteringDims), bandWidth);
			// Starts empty, so Clusters is usable and empty before any Compute.
			clusters = new List<MeanShiftClusterWrapper>();
        }

        /// <summary>
        ///     Trains the mean shift on the points and returns each point's cluster index.
        /// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
        public int[] Compute(double[][] points)
        {
			int[] labels = meanShift.Compute(points);
			double[][] modes = meanShift.Modes;
			// A new list on each call. A list taken earlier from Clusters keeps the previous
			// results.
			clusters = new List<MeanShiftClusterWrapper>();
			for (int i = 0; i < modes.Length; i++)
				clusters.Add(new MeanShiftClusterWrapper(i, modes[i]));
			return labels;
        }

        /// <summary>
        ///     This is the results of the clustering after MeanShift train has been called.
        /// </summary>
        /// <value>
        ///     The clusters.
        /// </value>
        public List<MeanShiftClusterWrapper> Clusters
        {
			// Returns the live list, not a copy.
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return clusters; }
		}
    }

    public sealed class MeanShiftClusterWrapper
    {
        private readonly int index;

        /// <summary>
        /// The converged position of the first point that reached this cluster. The array is shared
        /// with the mean shift modes, and Mode returns it uncopied.
        /// </summary>
        private readonly double[] mode;

        /// <summary>
        ///     Init and create a new instance of <see cref="MeanShiftClusterWrapper" /> class.
        /// </summary>
        /// <param name="index">
        ///     Cluster index.
        /// </param>
        /// <param name="mode">
        ///     Double array of mode.
        /// </param>
		[MethodImpl(MethodImplOptions.NoInlining)]
        public MeanShiftClusterWrapper(int index, double[] mode)
        {
			this.index = index;
			this.mode = mode;
        }

        /// <summary>
        ///     Gets the cluster centroid, average of all points inside the cluster.
        /// </summary>
        /// <value>
        ///     The double array of mode.
        /// </value>
        
        public double[] Mode
        {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return mode; }
        }
    }
}
