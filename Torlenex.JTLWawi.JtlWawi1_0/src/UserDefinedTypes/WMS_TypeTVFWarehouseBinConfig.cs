/*
 * Pairs a nullable WarenLagerPlatzId (column kWarenLagerPlatz) with a required Name (nvarchar
 * column cName) in WMS.TYPE_tvfWarehouseBinConfig. Name is a reference type, so Required does
 * reject it during validation when it is null, and by default when it is empty.
 */
using System;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using Torlenex.Utils;

namespace Torlenex.JTLWawi.JtlWawi1_0.UserDefinedTypes
{
    [System.ComponentModel.DataAnnotations.Schema.Table("TYPE_tvfWarehouseBinConfig", Schema = "WMS")]
    public class WMS_TypeTvfWarehouseBinConfig
    {
        [System.ComponentModel.DataAnnotations.Schema.Column("kWarenLagerPlatz", TypeName = "int")]
        public Nullable<int> WarenLagerPlatzId { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("cName", TypeName = "nvarchar")]
        [System.ComponentModel.DataAnnotations.Required]
        public string Name { get; set; }
    }
}
