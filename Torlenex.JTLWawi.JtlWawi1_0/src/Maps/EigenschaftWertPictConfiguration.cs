/*
 * Maps the value picture entity onto the tEigenschaftWertPict table for Entity Framework 6. Each
 * row, keyed by a database-generated identity, ties a value id to an image id, with optional
 * platform and shop ids and a small flag column. Apart from the key and row version, every column
 * is nullable, so a row can exist with any of these links left empty. The parameterless
 * constructor selects the dbo schema.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class EigenschaftWertPictConfiguration : EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.EigenschaftWertPict>
    {
        public EigenschaftWertPictConfiguration()
            : this("dbo")
        {
        }

        public EigenschaftWertPictConfiguration(string schema) : base()
        {
            ToTable(schema + ".tEigenschaftWertPict");
            // With Identity on the key, SQL Server generates it on insert and EF copies it back
            // into EigenschaftWertPictId once SaveChanges finishes.
            HasKey(x => x.EigenschaftWertPictId);

            // Properties
            Property(x => x.EigenschaftWertPictId)
                .HasColumnName("kEigenschaftWertPict")
                .IsRequired()
                .HasColumnType("int")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);

            Property(x => x.EigenschaftWertId)
                .HasColumnName("kEigenschaftWert")
                .IsOptional()
                .HasColumnType("int");

            Property(x => x.BildId)
                .HasColumnName("kBild")
                .IsOptional()
                .HasColumnType("int");

            // The tinyint column holds 0 to 255 and maps to a byte-typed property in EF. It is
            // nullable like the other non-key columns.
            Property(x => x.Inet)
                .HasColumnName("nInet")
                .IsOptional()
                .HasColumnType("tinyint");

            // The platform and shop ids are both optional, so a row may apply to a platform, to a
            // shop, to both or to neither.
            Property(x => x.PlattformId)
                .HasColumnName("kPlattform")
                .IsOptional()
                .HasColumnType("int");

            Property(x => x.ShopId)
                .HasColumnName("kShop")
                .IsOptional()
                .HasColumnType("int");

            // The server rewrites this 8-byte timestamp on every change. EF compares it on update
            // and delete and throws a concurrency exception when the stored value has moved on.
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
