/*
 * Maps the additional-cost entity of an incoming invoice position onto its SQL table for Entity
 * Framework 6's code-first model. Both constructors end in the schema-taking one, which names the
 * table and key and fixes each column's name, SQL type, nullability and size.
 */
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
// ReSharper disable InvokeAsExtensionMethod

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class IncomingInvoicePositionAdditionalCostsConfiguration : EntityTypeConfiguration<IncomingInvoicePositionAdditionalCosts>
    {
        /// <summary>
        /// Defaults to the dbo schema, giving dbo.tEingangsrechnungPosZusatzkosten.
        /// </summary>
        public IncomingInvoicePositionAdditionalCostsConfiguration() : this("dbo") {}

        public IncomingInvoicePositionAdditionalCostsConfiguration(string schema)
        {
            ToTable(schema + ".tEingangsrechnungPosZusatzkosten");
            
            // Composite primary key
            HasKey(x => new {x.AdditionalCostsId, x.PositionId});
            
            // Property mappings, x needed for PK
            
            Property(x => x.AdditionalCostsId).HasColumnName("kZusatzkosten").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None);
            // Neither key column is database-generated, so both ids must be set before insert, and
            // each cost/position pair can appear only once.
            Property(x => x.PositionId).HasColumnName("kEingangsrechnungPos").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None);
            // decimal(25,13) keeps 12 digits before and 13 after the point; Factor and Tax use the
            // same scale.
            Property(x => x.Value).HasColumnName("dWert").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.Factor).HasColumnName("fFremdFaktor").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.CurrencyIso).HasColumnName("cWaehrungISO").IsOptional().HasColumnType("nvarchar").HasMaxLength(20);
            Property(x => x.Tax).HasColumnName("fMwst").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            // As a row version, this timestamp goes into the WHERE clause of updates and deletes,
            // so a row changed elsewhere since loading makes SaveChanges throw a concurrency
            // exception; Computed makes EF read it back rather than write it.
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Computed);
        }
    }

}
