/*
 * Reads points from standard input, one per line as space-separated numbers parsed with the
 * invariant culture, clusters them with MeanShiftWrapper, then prints each cluster's mode followed
 * by each point's cluster index.
 */
using System;
using System.Globalization;
using System.Linq;
using Zaltenex.AccordForClustering;

double[][] points = Console.In.ReadToEnd()
    .Split('\n', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries)
    .Select(line => line.Split(' ', StringSplitOptions.RemoveEmptyEntries)
        .Select(value => double.Parse(value, CultureInfo.InvariantCulture)).ToArray())
    .ToArray();

// The dimension is taken from the first point's length.
var wrapper = new MeanShiftWrapper(points[0].Length, double.Parse(args[0], CultureInfo.InvariantCulture));
int[] labels = wrapper.Compute(points);
for (int i = 0; i < wrapper.Clusters.Count; i++)
    Console.WriteLine($"cluster {i}: {string.Join(" ", wrapper.Clusters[i].Mode)}");
for (int i = 0; i < labels.Length; i++)
    Console.WriteLine($"point {i}: cluster {labels[i]}");
