/*
 * Carries a KundeId, FirmaId and non-nullable Erstellt timestamp for one row, as an EfBaseEntity
 * with no defaults set.
 */
using System;
using Torlenex.JTLWawi;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Modell;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public partial class DBTool_InaktiveKunden : EfBaseEntity
    {
        public int KundeId { get; set; }
        public int FirmaId { get; set; }
        public System.DateTime Erstellt { get; set; }
    }
}
