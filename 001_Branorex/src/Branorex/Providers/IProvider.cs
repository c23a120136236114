/*
 * Disposable provider that runs one operation on a file layer, returning an object and reporting
 * errors through an out parameter.
 */
using System;
using Branorex.IO.Fso;

namespace Branorex.Providers
{
    public interface IProvider : IDisposable
    {
        object PerformOperation(IFsoLayer fso, ProviderSettings settings, out ProviderErrors errors);
    }
}
