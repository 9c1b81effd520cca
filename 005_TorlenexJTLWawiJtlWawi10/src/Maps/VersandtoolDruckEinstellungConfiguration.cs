/*
 * Maps VersandtoolDruckEinstellung for Entity Framework 6 onto tVersandtoolDruckEinstellung. Each
 * row, keyed by a database-generated integer, records a printer name and optional scaling and
 * orientation codes for a computer name, an optional user and a Versandschnittstelle code.
 * Rowversion guards concurrent edits.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // tVersandtoolDruckEinstellung
    public class VersandtoolDruckEinstellungConfiguration : EntityTypeConfiguration<VersandtoolDruckEinstellung>
    {
        #region Constructors

        /// <summary>
        /// The default schema is "dbo", giving dbo.tVersandtoolDruckEinstellung.
        /// </summary>
        public VersandtoolDruckEinstellungConfiguration() : this("dbo")
        {
        }

        public VersandtoolDruckEinstellungConfiguration(string schema)
        {
            ToTable(schema + ".tVersandtoolDruckEinstellung");
            // The key is Identity, so SQL Server assigns kVersandtoolDruckEinstellung on insert
            // and EF copies it back to the entity after SaveChanges.
            HasKey(x => x.VersandtoolDruckEinstellungId);

            // Properties
            Property(x => x.VersandtoolDruckEinstellungId)
                .HasColumnName("kVersandtoolDruckEinstellung")
                .IsRequired()
                .HasColumnType("int")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);

            // This is a required tinyint, limited to 0 to 255.
            Property(x => x.VersandSchnittstelle)
                .HasColumnName("nVersandSchnittstelle")
                .IsRequired()
                .HasColumnType("tinyint");

            // cRechnername and cDruckername are required nvarchar with no length set here. EF
            // validation rejects a null value before anything is sent.
            Property(x => x.Rechnername)
                .HasColumnName("cRechnername")
                .IsRequired()
                .HasColumnType("nvarchar");

            // kBenutzer is nullable, so a setting need not belong to any user.
            Property(x => x.BenutzerId)
                .HasColumnName("kBenutzer")
                .IsOptional()
                .HasColumnType("int");

            Property(x => x.Druckername)
                .HasColumnName("cDruckername")
                .IsRequired()
                .HasColumnType("nvarchar");

            // PageScaling and Orientation are nullable tinyints, so null is kept apart from the
            // code 0.
            Property(x => x.PageScaling)
                .HasColumnName("nPageScaling")
                .IsOptional()
                .HasColumnType("tinyint");

            Property(x => x.Orientation)
                .HasColumnName("nOrientation")
                .IsOptional()
                .HasColumnType("tinyint");

            // EF includes bRowversion in the WHERE clause of updates, so a row changed since it
            // was loaded makes SaveChanges throw instead of overwriting.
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
