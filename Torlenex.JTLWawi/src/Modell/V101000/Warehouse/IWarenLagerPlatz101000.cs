using Torlenex.JTLWawi.Modell.Warehouse;

namespace Torlenex.JTLWawi.Modell.V101000.Warehouse
{
    /// <summary>
    /// 1.1.5.0
    /// </summary>
    [SuppliedVersion("1.1.5.0")]
    public interface IWarenLagerPlatz101000 : Modell.Warehouse.IWarenLagerPlatz
    {
        /// <summary>
        /// Status des Lagerplatzes.
        /// Schreibrechte wählbar über Recht 62032.
        /// Erscheint in Imap, Imp, Eazy-Shipping und bei Maskenwaäre in der Lagerplatz-Maske.
        /// Bei Status WMS an Lagerplatzverwaltung und freier Platz einer LPV gesetzt, bekommt der Platz einen LPV-Platzstatus.
        /// Eingang kann auf noch freie Plätze des Typs WMS umbuchen.
        /// </summary>
        NWarenLagerPlatzStatus Status { get; set; }
    }
}
