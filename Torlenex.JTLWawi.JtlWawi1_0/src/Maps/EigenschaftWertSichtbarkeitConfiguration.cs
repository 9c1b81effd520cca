/*
 * Maps the value visibility entity onto the tEigenschaftWertSichtbarkeit table for Entity
 * Framework 6. The shape matches the property-level visibility map: a composite key of value,
 * customer group and shop, each supplied by the caller, plus a row version. The schema defaults to
 * dbo unless given.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class EigenschaftWertSichtbarkeitConfiguration : EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.EigenschaftWertSichtbarkeit>
    {
        public EigenschaftWertSichtbarkeitConfiguration()
            : this("dbo")
        {
        }

        public EigenschaftWertSichtbarkeitConfiguration(string schema) : base()
        {
            ToTable(schema + ".tEigenschaftWertSichtbarkeit");
            // The key order fixes the argument order for DbSet.Find. Because the three ids form
            // the key, a given combination can be stored only once.
            HasKey(x => new {x.EigenschaftWertId, x.KundenGruppeId, x.ShopId});

            // Properties
            Property(x => x.EigenschaftWertId)
                .HasColumnName("kEigenschaftWert")
                .IsRequired()
                .HasColumnType("int")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);

            Property(x => x.KundenGruppeId)
                .HasColumnName("kKundenGruppe")
                .IsRequired()
                .HasColumnType("int")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);

            Property(x => x.ShopId)
                .HasColumnName("kShop")
                .IsRequired()
                .HasColumnType("int")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);

            // This column is computed on the server and used as a concurrency token, so a write
            // based on an outdated copy of the row fails instead of overwriting it.
            Property(x => x.Rowversion)
                .HasColumnName("bRowversion")
                .IsRequired()
                .IsFixedLength()
                .HasColumnType("timestamp")
                .HasMaxLength(8)
                .IsRowVersion()
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }
}
