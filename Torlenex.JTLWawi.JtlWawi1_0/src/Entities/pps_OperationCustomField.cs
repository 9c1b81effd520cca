/*
 * Stores a custom-field value for an OperationId and AttributId pair in four typed value
 * properties. All four are nullable, so any of them may be empty.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class pps_OperationCustomField : EfBaseEntity
    {
        public int OperationCustomFieldId { get; set; }
        public int OperationId { get; set; }
        public int AttributId { get; set; }
        public string WertVarchar { get; set; }
        public int? WertInt { get; set; }
        public decimal? WertDecimal { get; set; }
        public DateTime? WertDateTime { get; set; }
        public byte[] Rowversion { get; set; }
    }
}
