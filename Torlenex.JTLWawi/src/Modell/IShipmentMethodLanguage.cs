using Torlenex.JTLWawi.Features;

namespace Torlenex.JTLWawi.Modell
{
    /// <summary>
    /// Schnittstelle der Entität ShipmentMethodLanguage.
    /// </summary>
    public interface IShipmentMethodLanguage : ILanguageEntity
    {
    }
}
