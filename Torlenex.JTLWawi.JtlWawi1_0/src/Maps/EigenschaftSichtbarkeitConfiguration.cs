/*
 * Maps the visibility entity onto the tEigenschaftSichtbarkeit table through the Entity Framework
 * 6 Code First fluent API, setting each property's column name and SQL type. The parameterless
 * constructor passes "dbo" to the schema constructor, so a caller only picks a schema when it
 * needs one other than dbo. The entity has a three-column composite key and a row-version column
 * for concurrency checks.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class EigenschaftSichtbarkeitConfiguration : EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.EigenschaftSichtbarkeit>
    {
        public EigenschaftSichtbarkeitConfiguration()
            : this("dbo")
        {
        }

        public EigenschaftSichtbarkeitConfiguration(string schema) : base()
        {
            // The schema and table name are joined into one dotted string, for example
            // "dbo.tEigenschaftSichtbarkeit", and EF splits it back into schema and table.
            ToTable(schema + ".tEigenschaftSichtbarkeit");
            // The three ids form one key in this order, so a combination of them can exist only
            // once, and DbSet.Find expects the key values in this same order.
            HasKey(x => new {x.EigenschaftId, x.KundenGruppeId, x.ShopId});

            // Properties
            Property(x => x.EigenschaftId)
                .HasColumnName("kEigenschaft")
                .IsRequired()
                .HasColumnType("int")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);

            // DatabaseGeneratedOption.None on each key column means the database supplies no
            // value, so the caller must set all three ids before the row is added.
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

            // The SQL Server timestamp column changes on every write. IsRowVersion adds it to the
            // WHERE clause of updates and deletes, so if another writer has changed the row, no
            // row is affected and SaveChanges throws a concurrency exception.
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
