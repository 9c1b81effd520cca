/*
 * Binds a single nullable int, AuftragId, to column kAuftrag of
 * Verkauf.TYPE_spAuftragDearchivieren, giving one order key or NULL per row.
 */
using System;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using Torlenex.Utils;

namespace Torlenex.JTLWawi.JtlWawi1_0.UserDefinedTypes
{
    [System.ComponentModel.DataAnnotations.Schema.Table("TYPE_spAuftragDearchivieren", Schema = "Verkauf")]
    public class Verkauf_TypeSpAuftragDearchivieren
    {
        [System.ComponentModel.DataAnnotations.Schema.Column("kAuftrag", TypeName = "int")]
        public Nullable<int> AuftragId { get; set; }
    }
}
