/*
 * Declares a service that exposes a read-only fingerprint string.
 */
using Catel.Services;

namespace Torlenex.Core.Services
{
    public interface IFingerprintService : IService
    {
        string Fingerprint { get; }
        
    }
}
