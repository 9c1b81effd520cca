/*
 * Row holder for one transaction under an ExternerBelegId, the id field of
 * Amazon_BuchhaltungsuebersichtExternerBelegView.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Amazon_BuchhaltungsuebersichtExternerBelegTransaktionView : EfBaseEntity
    {
        public int ExternerBelegTransaktionId { get; set; }
        public int ExternerBelegId { get; set; }
        public byte Transaktionstyp { get; set; }
        public string TransaktionId { get; set; }
        public string BezugstransaktionId { get; set; }
        /// <summary>
        /// A plain DateTime; the Utc suffix is only in the name, and the type does not enforce a
        /// time zone.
        /// </summary>
        public DateTime TransaktionsdatumUtc { get; set; }
        public string ExterneAuftragsnummer { get; set; }
        public string KundenAuftragsnummer { get; set; }
    }
}
