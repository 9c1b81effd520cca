/*
 * Download record keyed by the int DownloadId, with file-path strings, nullable counters, a
 * creation time and a Rowversion.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Download : EfBaseEntity
    {
        public int DownloadId { get; set; }
        /// <summary>
        /// This string Id is separate from the int DownloadId above.
        /// </summary>
        public string Id { get; set; }
        public string Pfad { get; set; }
        public string PfadVorschau { get; set; }
        /// <summary>
        /// Anzahl and Tage are nullable, so null and 0 are distinct values.
        /// </summary>
        public int? Anzahl { get; set; }
        public int? Tage { get; set; }
        public DateTime? Erstellt { get; set; }
        public int? Sort { get; set; }
        public byte[] Rowversion { get; set; }
    }
}
