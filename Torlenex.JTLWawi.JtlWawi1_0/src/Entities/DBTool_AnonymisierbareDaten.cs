/*
 * Holds one row with a nullable RecordPkId, an Object number, FirmaId, KundeId, an Erstellt
 * timestamp and a Session Guid.
 */
using System;
using Torlenex.JTLWawi;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Modell;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public partial class DBTool_AnonymisierbareDaten : EfBaseEntity
    {
        /// <summary>
        /// Sets Object, FirmaId and KundeId to 0, the same as their int defaults; RecordPkId,
        /// Erstellt and Session keep their type defaults.
        /// </summary>
        public DBTool_AnonymisierbareDaten()
        {
            this.Object = 0;
            this.FirmaId = 0;
            this.KundeId = 0;
        }

        public System.Nullable<int> RecordPkId { get; set; }
        public int Object { get; set; }
        public System.DateTime Erstellt { get; set; }
        public int FirmaId { get; set; }
        public int KundeId { get; set; }
        public System.Guid Session { get; set; }
    }
}
