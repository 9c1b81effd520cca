/*
 * Payment reconciliation account exposed as ICashTuningAccount: a module id string and its
 * settings stored as one string, plus a row version; the empty constructor leaves every property
 * at its default.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.CashTuning;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class CashTuningAccount : EfBaseEntity, ICashTuningAccount
    {
        public int ZahlungsabgleichKontoId { get; set; } // kZahlungsabgleichKonto (Primary key)
        public string ModulId { get; set; } // cModulId
        public string Einstellungen { get; set; } // cEinstellungen
        public byte[] Rowversion { get; set; }

        public CashTuningAccount()
        {
        }
    }
}
