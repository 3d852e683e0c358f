/*
 * Gives any Stream a Close extension method that just calls its Dispose.
 */
using System.Runtime.CompilerServices;

namespace System.IO {
    public static class StreamExtensions {
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void Close (this Stream stream)
		{
			stream.Dispose();
		}
    }
}
