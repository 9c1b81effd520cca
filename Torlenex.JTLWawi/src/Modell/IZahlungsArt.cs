/*
 * Describes a payment method whose per-language entries come through
 * IMultiLanguage<IZahlungsArtSprache>, brought into scope by the Features namespace. Name,
 * PrtString and PrtStringVor also exist on each language entry.
 */
using Torlenex.JTLWawi.Features;

namespace Torlenex.JTLWawi.Modell
{
    public interface IZahlungsArt : IMultiLanguage<IZahlungsArtSprache>, IEntity, ISupportFeatures<IEntity>, ICreateableEntity
    {
        bool AusliefernVorZahlung { get; set; }
        string Konto { get; set; }
        bool Lastschrift { get; set; }
        string Name { get; set; }
        string PaymentOption { get; set; }
        string PrtString { get; set; }
        string PrtStringVor { get; set; }
        int ZahlungsArtId { get; set; }
    }
}
