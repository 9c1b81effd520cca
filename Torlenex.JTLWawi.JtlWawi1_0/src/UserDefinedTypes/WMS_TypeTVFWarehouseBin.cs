/*
 * Maps one nullable WarenLagerPlatzId to column kWarenLagerPlatz of WMS.TYPE_tvfWarehouseBin, so
 * each row carries a single key or NULL.
 */
using System;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using Torlenex.Utils;

namespace Torlenex.JTLWawi.JtlWawi1_0.UserDefinedTypes
{
    [System.ComponentModel.DataAnnotations.Schema.Table("TYPE_tvfWarehouseBin", Schema = "WMS")]
    public class WMS_TypeTvfWarehouseBin
    {
        [System.ComponentModel.DataAnnotations.Schema.Column("kWarenLagerPlatz", TypeName = "int")]
        public Nullable<int> WarenLagerPlatzId { get; set; }
    }
}
