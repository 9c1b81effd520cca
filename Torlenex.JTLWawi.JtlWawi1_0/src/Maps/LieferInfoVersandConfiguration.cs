/*
 * Maps the LieferInfoVersand entity onto table tLieferInfoVersand for Entity Framework, setting
 * the key, each column's name and SQL type, and a rowversion used for optimistic concurrency.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class LieferInfoVersandConfiguration : EntityTypeConfiguration<LieferInfoVersand>
    {
        public LieferInfoVersandConfiguration()
            : this("dbo")
        {
        }
        /// <summary>
        /// The table name is the schema plus ".tLieferInfoVersand", so the default "dbo" gives
        /// dbo.tLieferInfoVersand. The key BestellungId has DatabaseGeneratedOption.None, so the
        /// database does not generate it and it must be set before insert.
        /// </summary>
        public LieferInfoVersandConfiguration(string schema)
        {
            //TableName
            ToTable(schema + ".tLieferInfoVersand");
            //PrimaryKey
            HasKey(x => x.BestellungId);

            // properties
            Property(x => x.BestellungId)
                .HasColumnName(@"kBestellung")
                .IsRequired()
                .HasColumnType("int")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);

            // Six status columns follow, all required ints; no range or enum is configured, so any
            // int value maps.
            Property(x => x.Status)
                .HasColumnName(@"nStatus")
                .IsRequired()
                .HasColumnType("int");

            Property(x => x.StatusEigen)
                .HasColumnName(@"nStatusEigen")
                .IsRequired()
                .HasColumnType("int");

            Property(x => x.StatusBestellt)
                .HasColumnName(@"nStatusBestellt")
                .IsRequired()
                .HasColumnType("int");

            Property(x => x.StatusEigenBestellt)
                .HasColumnName(@"nStatusEigenBestellt")
                .IsRequired()
                .HasColumnType("int");

            Property(x => x.StatusBestelltBlockiert)
                .HasColumnName(@"nStatusBestelltBlockiert")
                .IsRequired()
                .HasColumnType("int");

            Property(x => x.StatusEigenBstelltBlockiert)
                .HasColumnName(@"nStatusEigenBstelltBlockiert")
                .IsRequired()
                .HasColumnType("int");

            // As a row version, its original value is added to the WHERE clause of updates and
            // deletes; if another writer changed the row in between, no row matches and
            // SaveChanges reports a concurrency conflict.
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
