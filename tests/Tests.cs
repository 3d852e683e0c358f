/*
 * xUnit tests that check kernel values against closed forms, content-based array and column
 * comparers, mean shift clustering of well-separated groups, closing a stream, and an HTTP round
 * trip through NativeMessageHandler to a listener on the loopback address.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Accord_.Math.Comparers;
using Accord_.Statistics.Distributions.DensityKernels;
using ModernHttpClient;
using Xunit;
using Zaltenex.AccordForClustering;

public class Tests
{
    [Fact]
    public void GaussianKernelGivesFunctionAndDerivative()
    {
        var kernel = new GaussianKernel_(2);
        // For x = (1, 2) the squared norm is 1 + 4 = 5, so the expected value is exp(-5/2) / (2π).
        Assert.Equal(Math.Exp(-2.5) / (2 * Math.PI), kernel.Function(new[] { 1.0, 2 }), 12);
        Assert.Equal(-0.5 * Math.Exp(-1.5) / (2 * Math.PI), kernel.Derivative(3), 12);
    }

    [Fact]
    public void ArrayComparerComparesWholeArrays()
    {
        var comparer = new ArrayComparer<int>();
        // Two separate arrays with equal contents collapse to one under Distinct, so equality is
        // by content, not by reference.
        Assert.Single(new[] { new[] { 1, 2 }, new[] { 1, 2 } }.Distinct(comparer));
        Assert.False(comparer.Equals(new[] { 1, 2 }, new[] { 1, 3 }));
        Assert.False(comparer.Equals(new[] { 1, 2 }, new[] { 1, 2, 3 }));
    }

    [Fact]
    public void ElementComparerLooksAtIndexOnly()
    {
        var comparer = new ElementComparer { Index = 1 };
        double[][] rows = { new[] { 1.0, 3 }, new[] { 2.0, 1 }, new[] { 3.0, 2 } };
        // Column 1 holds 3, 1 and 2, so sorting on it orders the rows whose column 0 values are 2,
        // 3 and 1.
        Array.Sort(rows, comparer);
        Assert.Equal(new[] { 2.0, 3, 1 }, rows.Select(r => r[0]));
        Assert.True(comparer.Equals(new[] { 0.0, 5 }, new[] { 9.0, 5 }));
        Assert.False(comparer.Equals(new[] { 0.0, 5 }, new[] { 0.0, 6 }));
    }

    [Fact]
    public void MeanShiftWrapperClustersSeparatedGroups()
    {
        var wrapper = new MeanShiftWrapper(2, 1);
        Assert.Empty(wrapper.Clusters);
        double[][] points = { new[] { 0.0, 0 }, new[] { 10.0, 10 }, new[] { 1.0, 1 }, new[] { 11.0, 11 } };
        // Labels follow the order in which groups first appear, and each mode is the group's
        // midpoint, 0.5 or 10.5 in both coordinates.
        Assert.Equal(new[] { 0, 1, 0, 1 }, wrapper.Compute(points));
        Assert.Equal(2, wrapper.Clusters.Count);
        for (int c = 0; c < 2; c++)
            foreach (double value in wrapper.Clusters[c].Mode)
                Assert.Equal(0.5 + 10 * c, value, 0.001);
        // A second Compute replaces the earlier clusters, and a lone point is its own mode.
        wrapper.Compute(new[] { new[] { 5.0, 5 } });
        Assert.Equal(new[] { 5.0, 5 }, wrapper.Clusters.Single().Mode);
    }

    [Fact]
    public void StreamExtensionsCloseClosesTheStream()
    {
        var stream = new MemoryStream();
        StreamExtensions.Close(stream);
        Assert.False(stream.CanRead);
    }

    [Fact]
    public async Task NativeMessageHandlerBringsBackTheResponse()
    {
        // Port 0 makes the system choose a free port, which is read back and then released for
        // HttpListener to use.
        var tcp = new TcpListener(IPAddress.Loopback, 0);
        tcp.Start();
        string url = $"http://127.0.0.1:{((IPEndPoint)tcp.LocalEndpoint).Port}/";
        tcp.Stop();
        using var listener = new HttpListener();
        listener.Prefixes.Add(url);
        listener.Start();
        // The context is requested before the client sends its request, so the listener is already
        // waiting for it.
        var context = listener.GetContextAsync();
        using var client = new HttpClient(new NativeMessageHandler());
        var body = client.GetStringAsync(url);
        (await context).Response.Close(Encoding.UTF8.GetBytes("hello"), false);
        Assert.Equal("hello", await body);
    }
}
