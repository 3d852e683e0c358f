/*
 * Declares a sealed HttpClientHandler subclass that adds no behavior, so requests use inherited
 * handler logic.
 */
using System.Net.Http;
using System.Security.Cryptography.X509Certificates;
using System.Net.Http.Headers;
using System.Runtime.CompilerServices;

namespace ModernHttpClient
{
    public sealed class NativeMessageHandler : HttpClientHandler 
    {
         /// <summary>
         /// The JIT must not inline this empty constructor into its callers.
         /// </summary>
         [MethodImpl(MethodImplOptions.NoInlining)]
         public NativeMessageHandler ()
        {
        }
    }
}
