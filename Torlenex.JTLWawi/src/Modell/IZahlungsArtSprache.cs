/*
 * Holds one language's Name, PrtString and PrtStringVor for a payment method, linked back through
 * ZahlungsArtId and a read-only ZahlungsArt.
 */
using Torlenex.JTLWawi.Features;

namespace Torlenex.JTLWawi.Modell
{
    public interface IZahlungsArtSprache : ILanguageEntity, IEntity, ISupportFeatures<IEntity>, ICreateableEntity
    {
        int ZahlungsArtId { get; set; }
        string Name { get; set; }
        string PrtString { get; set; }
        string PrtStringVor { get; set; }
        IZahlungsArt ZahlungsArt { get; }
    }
}
