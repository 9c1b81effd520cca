/*
 * Maps a single nullable AuftragId onto column kAuftrag of Verkauf.TYPE_spAuftraegeZusammenfassen,
 * so each row carries one order key or NULL.
 */
using System;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using Torlenex.Utils;

namespace Torlenex.JTLWawi.JtlWawi1_0.UserDefinedTypes
{
    [System.ComponentModel.DataAnnotations.Schema.Table("TYPE_spAuftraegeZusammenfassen", Schema = "Verkauf")]
    public class Verkauf_TypeSpAuftraegeZusammenfassen
    {
        [System.ComponentModel.DataAnnotations.Schema.Column("kAuftrag", TypeName = "int")]
        public Nullable<int> AuftragId { get; set; }
    }
}
