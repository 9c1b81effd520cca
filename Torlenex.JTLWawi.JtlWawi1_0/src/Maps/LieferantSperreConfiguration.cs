/*
 * Maps the LieferantSperre entity onto table tLieferantSperre for Entity Framework, with two
 * optional columns and a rowversion.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class LieferantSperreConfiguration : EntityTypeConfiguration<LieferantSperre>
    {
        public LieferantSperreConfiguration()
            : this("dbo")
        {
        }
        /// <summary>
        /// The rowversion is the only required column and serves as the key, since LieferantId and
        /// Name may both be null; the database computes its value and EF reads it back after each
        /// insert.
        /// </summary>
        public LieferantSperreConfiguration(string schema)
        {
            //TableName
            ToTable(schema + ".tLieferantSperre");
            //PrimaryKey
            HasKey(x => x.Rowversion);

            // properties
            Property(x => x.LieferantId)
                .HasColumnName(@"kLieferant")
                .IsOptional()
                .HasColumnType("int");

            // Names longer than 255 characters are rejected when saving.
            Property(x => x.Name)
                .HasColumnName(@"cName")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);

            Property(x => x.Rowversion)
                .HasColumnName(@"bRowversion")
                .IsRequired()
                .IsFixedLength()
                .HasColumnType("timestamp")
                .HasMaxLength(8)
                .IsRowVersion()
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);

        }

    }
}
