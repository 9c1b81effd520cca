/*
 * Maps the table dbo.tSteuercache onto the Steuercache entity, with the schema replaceable through
 * the second constructor. The key combines tax class, rate and the row version. kFirma and
 * kSteuerzone stay nullable.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // dbo.tSteuercache
    public class SteuercacheConfiguration : EntityTypeConfiguration<Steuercache>
    {
        public SteuercacheConfiguration()
            : this("dbo")
        {
        }

        public SteuercacheConfiguration(string schema)
        {
            ToTable(schema + ".tSteuercache");


            // All three key parts are non-nullable, as key properties must be.
            HasKey(x => new { x.SteuerklasseId, x.Steuersatz, x.Rowversion });

            Property(x => x.SteuerklasseId).HasColumnName("kSteuerklasse").IsRequired().HasColumnType("int");
            Property(x => x.Steuersatz).HasColumnName("fSteuersatz").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.FirmaId).HasColumnName("kFirma").IsOptional().HasColumnType("int");
            Property(x => x.SteuerzoneId).HasColumnName("kSteuerzone").IsOptional().HasColumnType("int");
            // The database computes this 8-byte timestamp, so Entity Framework never writes it.
            // Its original value is added to the WHERE clause of updates and deletes, and a
            // mismatch raises a concurrency exception.
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }
}
