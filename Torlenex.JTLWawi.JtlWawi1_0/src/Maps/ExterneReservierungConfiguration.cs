/*
 * Maps the ExterneReservierung entity to tExterneReservierung. Rows are keyed by product, key and
 * type together, and each row is tied to a required product. The default constructor selects the
 * "dbo" schema.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;


namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class ExterneReservierungConfiguration : EntityTypeConfiguration<ExterneReservierung>
    {
        public ExterneReservierungConfiguration()
            :this("dbo")
        {}

        public ExterneReservierungConfiguration(string schema)
            : base()
        {
            ToTable(schema + ".tExterneReservierung");

            // This composite key makes each (KeyId, ArtikelId, Typ) triple unique, and Find takes
            // the three values in this order.
            HasKey(x => new { x.KeyId, x.ArtikelId, x.Typ });

            Property(x => x.KeyId).HasColumnName("kKey").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.ArtikelId).HasColumnName("kArtikel").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.Typ).HasColumnName("nTyp").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            // Precision 25 with scale 13 leaves 12 digits before the decimal point and 13 after
            // it.
            Property(x => x.Anzahl).HasColumnName("fAnzahl").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            // ArtikelId is both part of the key and the foreign key, so every reservation needs an
            // existing product, and that product lists it in ExterneReservierungs.
            HasRequired(a => a.Product).WithMany(b => b.ExterneReservierungs).HasForeignKey(c => c.ArtikelId);
        }
    }
}
