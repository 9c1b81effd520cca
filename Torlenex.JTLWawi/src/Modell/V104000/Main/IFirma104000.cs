using Torlenex.JTLWawi.Modell.V102000;

namespace Torlenex.JTLWawi.Modell.V104000.Main
{
    /// <summary>
    /// Firma
    /// </summary>
    [SuppliedVersion("1.4.0.0")]
    public interface IFirma104000 : IFirma102000
    {
        /// <summary>
        /// Firma ist Kleinunternehmer (Aktiviert die §19 Ausgabe für die Rechnung)
        /// </summary>
        bool Kleinunternehmer { get; set; }
    }
}
