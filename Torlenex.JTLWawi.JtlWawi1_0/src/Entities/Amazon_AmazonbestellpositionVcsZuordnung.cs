/*
 * Links a 64-bit message id and an Amazon order line to a byte type and an optional invoice line.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public partial class Amazon_AmazonbestellpositionVcsZuordnung : EfBaseEntity
    {
        public System.Int64 MessageId { get; set; }
        public System.Int32  AmazonBestellungPosId { get; set; }
        public System.Byte Typ { get; set; }
        public System.Int32? RechnungPositionId { get; set; }
    }
}
