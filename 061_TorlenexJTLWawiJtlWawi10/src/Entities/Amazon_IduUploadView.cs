/*
 * Read model on EfBaseEntity that pairs a queue entry's document, order and status fields with an
 * optional attached file: its id, raw bytes, creation time and name.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public partial class Amazon_IduUploadView : EfBaseEntity
    {
        public int IduUploadQueueId { get; set; }
        public System.Int32  BelegId { get; set; }
        public System.Byte  Belegtyp { get; set; }
        public System.String Belegnummer { get; set; }
        public System.String Bezugsbelegnummer { get; set; }
        public System.String OrderId { get; set; }
        public System.Int32  UserId { get; set; }
        public System.Int32  UploadVersuche { get; set; }
        public System.Byte  Status { get; set; }
        /// <summary>
        /// FileId and FileErstelltUtc are nullable, so a row can exist without any file values.
        /// </summary>
        public System.Int32? FileId { get; set; }
        public System.Byte[] Data { get; set; }
        public System.DateTime? FileErstelltUtc { get; set; }
        public System.String FileName { get; set; }
    }
}
