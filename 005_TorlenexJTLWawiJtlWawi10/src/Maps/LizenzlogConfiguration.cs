/*
 * Maps Lizenzlog onto tLizenzlog with Entity Framework's Fluent API, using the schema passed in or
 * dbo by default.
 */
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class LizenzlogConfiguration : EntityTypeConfiguration<Lizenzlog>
    {
        public LizenzlogConfiguration() : this("dbo") { }
        public LizenzlogConfiguration(string schema)
        {
            this.ToTable(@"tLizenzlog", schema);
            this.HasKey(x => x.LizenzlogId);

            // Identity column: SQL Server assigns the value on insert and Entity Framework reads
            // it back into LizenzlogId.
            this.Property(x => x.LizenzlogId).HasColumnName("kLizenzlog").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);

            // Required tinyint column, so stored values range from 0 to 255.
            this.Property(x => x.Typ).HasColumnName("nTyp").IsRequired().HasColumnType("tinyint");

            this.Property(x => x.Aufruf).HasColumnName("cAufruf").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);

            this.Property(x => x.Log).HasColumnName("cLog").IsOptional().IsUnicode(false).HasColumnType("varchar");

            // Optional, so rows may be saved with no date.
            this.Property(x => x.Datum).HasColumnName("dDatum").IsOptional().HasColumnType("datetime");
        }
    }
}
