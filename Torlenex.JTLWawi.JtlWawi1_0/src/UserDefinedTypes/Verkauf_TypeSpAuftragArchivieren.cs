/*
 * Holds one nullable AuftragId per row, bound to column kAuftrag of
 * Verkauf.TYPE_spAuftragArchivieren, and a null value is left as NULL.
 */
using System;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using Torlenex.Utils;

namespace Torlenex.JTLWawi.JtlWawi1_0.UserDefinedTypes
{
    [System.ComponentModel.DataAnnotations.Schema.Table("TYPE_spAuftragArchivieren", Schema = "Verkauf")]
    public class Verkauf_TypeSpAuftragArchivieren
    {
        [System.ComponentModel.DataAnnotations.Schema.Column("kAuftrag", TypeName = "int")]
        public Nullable<int> AuftragId { get; set; }
    }
}
