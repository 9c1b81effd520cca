/*
 * Maps the VersandKonfigurationArtikelZustand entity for Entity Framework 6 onto the
 * tVersandKonfigurationArtikelZustand table. Each row pairs a VersandKonfiguration key with a
 * Zustand key, and the two together form the primary key, guarded by a SQL Server rowversion.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // tVersandKonfigurationArtikelZustand
    public class VersandKonfigurationArtikelZustandConfiguration : EntityTypeConfiguration<VersandKonfigurationArtikelZustand>
    {
        #region Constructors

        /// <summary>
        /// With no argument the schema is "dbo", so the table resolves to
        /// dbo.tVersandKonfigurationArtikelZustand.
        /// </summary>
        public VersandKonfigurationArtikelZustandConfiguration() : this("dbo")
        {
        }

        public VersandKonfigurationArtikelZustandConfiguration(string schema)
        {
            ToTable(schema + ".tVersandKonfigurationArtikelZustand");
            // Key order is VersandKonfigurationId, then ZustandId, and DbSet.Find expects its
            // values in that order. Each pair can exist only once, and the database generates
            // neither part, so both must be set before insert.
            HasKey(x => new { x.VersandKonfigurationId, x.ZustandId });

            // Properties
            Property(x => x.VersandKonfigurationId)
                .HasColumnName("kVersandKonfiguration")
                .IsRequired()
                .HasColumnType("int")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);

            Property(x => x.ZustandId)
                .HasColumnName("kZustand")
                .IsRequired()
                .HasColumnType("int")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);

            // The 8-byte timestamp is a concurrency token. EF puts it in the WHERE clause of
            // updates and deletes, so a row changed elsewhere matches nothing and SaveChanges
            // throws DbUpdateConcurrencyException. Computed makes EF read the new value back after
            // each save.
            Property(x => x.Rowversion)
                .HasColumnName("bRowversion")
                .IsRequired()
                .IsFixedLength()
                .HasColumnType("timestamp")
                .HasMaxLength(8)
                .IsRowVersion()
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
        #endregion
    }
}
