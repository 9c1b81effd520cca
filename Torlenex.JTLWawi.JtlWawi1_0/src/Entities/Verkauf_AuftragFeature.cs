/*
 * Holds boolean flags for an order, one row per AuftragId. Each flag is non-nullable, so it is
 * always either set or cleared, and BearbeitenMitWarnung is stored separately from Bearbeiten
 * rather than as a variant of it.
 */
using System.Collections.Generic;

using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Verkauf_AuftragFeature : EfBaseEntity
    {
        public int AuftragId { get; set; } // kAuftrag (Primary key)
        public bool Bearbeiten { get; set; } // nBearbeiten
        public bool BearbeitenMitWarnung { get; set; } // nBearbeitenMitWarnung
        public bool Loeschen { get; set; } // nLoeschen
        public bool Stornieren { get; set; } // nStornieren
        public bool TeilrechnungErstellen { get; set; } // nTeilrechnungErstellen
        public bool RechnungErstellen { get; set; } // nRechnungErstellen
        public bool Zusammenfassen { get; set; } // nZusammenfassen
        public bool Splitten { get; set; } // nSplitten
        /// <summary>
        /// Verkauf_Auftrag navigates to the order the flags belong to.
        /// </summary>
        public virtual Verkauf_Auftrag Verkauf_Auftrag { get; set; }
    }
}
