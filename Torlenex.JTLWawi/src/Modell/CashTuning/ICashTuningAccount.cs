/*
 * Stores a Zahlungsabgleich account id together with a string ModulId and a free-form
 * Einstellungen string.
 */
using System.Xml.Serialization;

namespace Torlenex.JTLWawi.Modell.CashTuning
{
    [SuppliedVersion("1.2.0.0")]
    public interface ICashTuningAccount : IEntity, ISupportFeatures<IEntity>
    {
        int ZahlungsabgleichKontoId { get; set; }
        string ModulId { get; set; }
        string Einstellungen { get; set; }
    }
}
