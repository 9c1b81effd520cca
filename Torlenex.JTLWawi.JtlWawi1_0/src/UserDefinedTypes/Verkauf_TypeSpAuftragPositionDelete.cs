/*
 * Carries one nullable AuftragPositionId per row, bound to column kAuftragPosition of
 * Verkauf.TYPE_spAuftragPositionDelete, so null stays NULL.
 */
using System;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using Torlenex.Utils;

namespace Torlenex.JTLWawi.JtlWawi1_0.UserDefinedTypes
{
    [System.ComponentModel.DataAnnotations.Schema.Table("TYPE_spAuftragPositionDelete", Schema = "Verkauf")]
    public class Verkauf_TypeSpAuftragPositionDelete
    {
        [System.ComponentModel.DataAnnotations.Schema.Column("kAuftragPosition", TypeName = "int")]
        public Nullable<int> AuftragPositionId { get; set; }
    }
}
