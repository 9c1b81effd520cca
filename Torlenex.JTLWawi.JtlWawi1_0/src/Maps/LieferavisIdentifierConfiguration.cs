/*
 * Maps the LieferavisIdentifier entity onto table tLieferavisIdentifier for Entity Framework: each
 * row is a required Name and Wert pair attached to one LieferavisPaket and listed in its
 * LieferavisIdentifiers collection.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class LieferavisIdentifierConfiguration : EntityTypeConfiguration<LieferavisIdentifier>
    {
        public LieferavisIdentifierConfiguration()
            : this("dbo")
        {
        }
        /// <summary>
        /// The key is an identity column assigned by the database; kLieferavisPaket holds the
        /// owning package's key, and because the relationship is required, an identifier cannot
        /// exist without a package.
        /// </summary>
        public LieferavisIdentifierConfiguration(string schema)
        {
            //TableName
            ToTable(schema + ".tLieferavisIdentifier");
            //PrimaryKey
            HasKey(x => x.LieferavisIdentifierId);

            // Properties
            Property(x => x.LieferavisIdentifierId)
                .HasColumnName(@"kLieferavisIdentifier")
                .IsRequired()
                .HasColumnType("int")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);

            Property(x => x.LieferavisPaketId)
                .HasColumnName(@"kLieferavisPaket")
                .IsRequired()
                .HasColumnType("int");

            Property(x => x.Name)
                .HasColumnName(@"cName")
                .IsRequired()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);

            // Wert allows up to 1024 characters, four times Name's 255; longer strings are
            // rejected on save.
            Property(x => x.Wert)
                .HasColumnName(@"cWert")
                .IsRequired()
                .HasColumnType("nvarchar")
                .HasMaxLength(1024);

            // relationships  
            this.HasRequired(a => a.LieferavisPaket)
                .WithMany(b => b.LieferavisIdentifiers)
                .HasForeignKey(c => c.LieferavisPaketId);

        }

    }
}
