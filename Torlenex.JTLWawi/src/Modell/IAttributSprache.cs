/*
 * Read-only per-language name of the attribute identified by AttributId.
 */
using Torlenex.JTLWawi.Features;

namespace Torlenex.JTLWawi.Modell
{

    public interface IAttributSprache : ILanguageEntity
    {
        int AttributId { get; }
        string Name { get; }
    }
}
