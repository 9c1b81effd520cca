/*
 * Maps Inventur onto tInventur in the EF6 model with a database-generated key, article and storage
 * location ids, a quantity, optional best-before date, batch and serial number, a rowversion and a
 * creation time. The schema defaults to dbo unless one is passed in.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.ModelConfiguration;
using System.Data.Entity.ModelConfiguration.Configuration;
using System.Linq.Expressions;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // Inventur
    public class InventurConfiguration : EntityTypeConfiguration<Inventur>
    {
        public InventurConfiguration()
            : this("dbo")
        {
        }
    
        public InventurConfiguration(string schema)
        {
            ToTable(schema + ".tInventur");
            HasKey(x => x.InventurId);
            // With Identity, the database assigns kInventur and EF writes it back into InventurId
            // after insert, so a value set beforehand is not sent.
            Property(x => x.InventurId).HasColumnName(@"kInventur").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.ArtikelId).HasColumnName(@"kArtikel").IsRequired().HasColumnType("int");
            Property(x => x.WarenLagerPlatzId).HasColumnName(@"kWarenLagerPlatz").IsRequired().HasColumnType("int");
            // Precision 25 with scale 13 leaves 12 integer digits. For example, 123456789012.5
            // fits, but 1000000000000 with its 13 integer digits does not.
            Property(x => x.Anzahl).HasColumnName(@"fAnzahl").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.Mhd).HasColumnName(@"dMHD").IsOptional().HasColumnType("datetime");
            Property(x => x.Charge).HasColumnName(@"cCharge").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Seriennummer).HasColumnName(@"cSeriennummer").IsOptional().HasColumnType("nvarchar").HasMaxLength(128);
            Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
            // Erstellt is a required SQL datetime, and an unset DateTime (year 1) lies below that
            // type's range starting in 1753, so the insert fails.
            Property(x => x.Erstellt).HasColumnName(@"dErstellt").IsRequired().HasColumnType("datetime");
        }
    }
}
