using Torlenex.Core.Services.Model;

namespace Torlenex.Core.Services
{
    /// <summary>
    /// All behaviour comes from IdentifierResolverBase.
    /// </summary>
    public class GenericIdentifierResolver : IdentifierResolverBase
    {
    }
}
