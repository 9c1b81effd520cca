/*
 * Row shape for TYPE_tvfSubsetStock in schema subset, with three nullable columns: two int keys
 * and a uniqueidentifier held as Guid?.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


namespace Torlenex.JTLWawi.JtlWawi1_0.UserDefinedTypes
{
    [Table("TYPE_tvfSubsetStock", Schema = "subset")]
    public class subset_TypeTvfSubsetStock
    {
        [Column("kWarenLagerEingang", TypeName = "int")]
        public int? WarenLagerEingangId { get; set; }

        [Column("kDimension", TypeName = "int")]
        public int? DimensionId { get; set; }

        /// <summary>
        /// kId is the only non-int column, and it maps the SQL Server uniqueidentifier type to
        /// Guid?.
        /// </summary>
        [Column("kId", TypeName = "uniqueidentifier")]
        public Guid? Id { get; set; }
    }
}
