/*
 * Combines the Prozess, Quelle, Level and ArbeitsPlatz columns of WMS_WmsErrorLog with a
 * WarenlagerId, a SaveMethod and a required StartZeit to EndZeit range.
 */
using System;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class WMS_WmsErrorLogController : JTLWawi.JtlWawi1_0.Ef.EfBaseEntity
    {
        public int Prozess { get; set; }
        public string Quelle { get; set; }
        /// <summary>
        /// Aktiv is a byte, not a bool, so values above 1 are possible.
        /// </summary>
        public byte Aktiv { get; set; }
        public int Level { get; set; }
        public string ArbeitsPlatz { get; set; }
        public int? BenutzerId { get; set; }
        public int SaveMethod { get; set; }
        public DateTime StartZeit { get; set; }
        public DateTime EndZeit { get; set; }
        public int WarenlagerId { get; set; }
        public byte[] Rowversion { get; set; }
    }
}
