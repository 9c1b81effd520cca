/*
 * Stores a custom-field value for an ArtikelId and AttributId pair in four typed value properties.
 * All four are nullable, and a row version is kept alongside them.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class pps_ProdItemCustomField : EfBaseEntity
    {
        public int ProdItemCustomFieldId { get; set; }
        public int ArtikelId { get; set; }
        public int AttributId { get; set; }
        public string WertVarchar { get; set; }
        public int? WertInt { get; set; }
        public decimal? WertDecimal { get; set; }
        public DateTime? WertDateTime { get; set; }
        public byte[] Rowversion { get; set; }
    }
}
