using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Accord_.MachineLearning;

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
        }

        /// <summary>
        ///     This is the results of the clustering after MeanShift train has been called.
        /// </summary>
        /// <value>
        ///     The clusters.
        /// </value>
        public List<MeanShiftClusterWrapper> Clusters
        {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return default(List<MeanShiftClusterWrapper>); }
		}
    }

    public sealed class MeanShiftClusterWrapper
    {
        private readonly int index;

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
			get { return default(double[]); }
        }
    }
}
