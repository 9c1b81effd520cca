/*
 * Maps the production order search entity onto its table with Entity Framework's fluent API. Rows
 * use a composite key that the application supplies, carry a rowversion for concurrency checks,
 * and have a required link back to their production order. The parameterless constructor places
 * the table in the "pps" schema, and the other constructor accepts any schema name.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.QuadeDor.QuadeDor1_0.Maps
{
	public class pps_ProductionOrderSearchConfiguration: EntityTypeConfiguration<pps_ProductionOrderSearch>
	{
        public pps_ProductionOrderSearchConfiguration()
            :this("pps")
        {
        }
       
        public pps_ProductionOrderSearchConfiguration(string schema)
        {
		    // The schema is joined to the table name with a dot and is not checked, so "pps" gives
		    // "pps.tProductionOrderSearch".
		    ToTable(schema + ".tProductionOrderSearch");
            // The key has three parts, so one production order can own several search rows, one
            // for each number and type pair. The database generates none of the three, so all must
            // be set before saving.
            HasKey(x => new { x.ProductionOrderId, x.Nummer, x.Type }); 
            
            // Properties
			Property(x => x.ProductionOrderId)
				.HasColumnName("kProductionOrder")
				.IsRequired()
				.HasColumnType("int")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);

			Property(x => x.Nummer)
				.HasColumnName("cNummer")
				.IsRequired()
				.HasColumnType("nvarchar")
				.HasMaxLength(255)
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);

			Property(x => x.Type)
				.HasColumnName("nType")
				.IsRequired()
				.HasColumnType("tinyint")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);

			// As a row version, SQL Server fills this 8-byte timestamp on each write, and EF adds
			// it to update and delete conditions, so a row changed since it was loaded raises a
			// concurrency exception.
			Property(x => x.Rowversion)
				.HasColumnName("bRowversion")
				.IsRequired()
				.IsFixedLength()
				.HasColumnType("timestamp")
				.HasMaxLength(8)
                .IsRowVersion()
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
			
			// Relationships
			HasRequired(a => a.pps_ProductionOrder)
				.WithMany(b => b.pps_ProductionOrderSearches)
				.HasForeignKey(c => c.ProductionOrderId);
        }
    }
}
