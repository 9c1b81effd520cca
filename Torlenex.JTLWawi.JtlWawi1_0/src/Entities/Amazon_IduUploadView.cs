/*
 * Read model on EfBaseEntity pairing a queued document's ids, numbers, order, user, attempt count,
 * status and Herkunftstyp with an optional file: its id, bytes, creation time and name.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using System;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Amazon_IduUploadView : EfBaseEntity
    {
        public int IduUploadQueueId { get; set; }
        public int BelegId { get; set; }
        public byte Belegtyp { get; set; }
        public string Belegnummer { get; set; }
        public string Bezugsbelegnummer { get; set; }
        public string OrderId { get; set; }
        public int UserId { get; set; }
        public int UploadVersuche { get; set; }
        public byte Status { get; set; }
        public byte Herkunftstyp { get; set; }
        /// <summary>
        /// FileId is nullable, so rows without a file can appear.
        /// </summary>
        public int? FileId { get; set; }
        public byte[] Data { get; set; }
        public DateTime? FileErstelltUtc { get; set; }
        public string FileName { get; set; }
    }
}
