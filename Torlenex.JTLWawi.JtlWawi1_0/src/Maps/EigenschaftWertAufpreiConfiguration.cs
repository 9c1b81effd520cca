/*
 * Maps the value surcharge entity onto the tEigenschaftWertAufpreis table for Entity Framework 6,
 * storing one net surcharge per value, customer group and shop. The three ids together form the
 * key and must be supplied by the caller, because none of them is generated by the database. The
 * schema defaults to dbo unless the other constructor gets a different one. A row-version column
 * detects conflicting concurrent writes.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class EigenschaftWertAufpreiConfiguration : EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.EigenschaftWertAufprei>
    {
        public EigenschaftWertAufpreiConfiguration()
            : this("dbo")
        {
        }

        public EigenschaftWertAufpreiConfiguration(string schema) : base()
        {
            ToTable(schema + ".tEigenschaftWertAufpreis");
            // The key order (value, customer group, shop) is also the order in which DbSet.Find
            // takes its arguments.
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

            // decimal(25,13) leaves 12 digits before the point and 13 after, so 123456789012.5
            // fits but a value of 10^12 or more does not.
            Property(x => x.AufpreisNetto)
                .HasColumnName("fAufpreisNetto")
                .IsRequired()
                .HasColumnType("decimal")
                .HasPrecision(25, 13);

            // Because the row version is a concurrency token, an update that carries a stale value
            // matches no row and makes SaveChanges fail.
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
