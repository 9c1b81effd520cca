/*
 * Binds one nullable AuftragPositionId to column kAuftragPosition of
 * WMS.TYPE_spReserviereAuftragPosVomPlatz, one key per row, with null left as NULL.
 */
using System;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using Torlenex.Utils;

namespace Torlenex.JTLWawi.JtlWawi1_0.UserDefinedTypes
{
    [System.ComponentModel.DataAnnotations.Schema.Table("TYPE_spReserviereAuftragPosVomPlatz", Schema = "WMS")]
    public class WMS_TypeSpReserviereAuftragPosVomPlatz
    {
        [System.ComponentModel.DataAnnotations.Schema.Column("kAuftragPosition", TypeName = "int")]
        public Nullable<int> AuftragPositionId { get; set; }
    }
}
