using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    /// <summary>
    /// Maps one row of tPreiskalkulationLogbuchDetails per logged price change; old and new prices
    /// are kept both as text and as required decimals, so the text columns may be null while the
    /// decimals never are.
    /// </summary>
    public class PreiskalkulationLogbuchDetailConfiguration : EntityTypeConfiguration<PreiskalkulationLogbuchDetail>
    {

        /// <summary>
        /// Defaults to the dbo schema; pass another schema name when the same table lives
        /// elsewhere.
        /// </summary>
        public PreiskalkulationLogbuchDetailConfiguration()
            : this("dbo")
        {
        }

        public PreiskalkulationLogbuchDetailConfiguration(string schema)
        {
            // The schema is joined with a dot, so an empty schema yields
            // ".tPreiskalkulationLogbuchDetails" rather than the bare table name.
            ToTable(schema + ".tPreiskalkulationLogbuchDetails");
            // Single identity key; the database assigns it on insert, so a new entity's value is
            // ignored until SaveChanges returns.
            HasKey(x => x.LogbuchDetailsId);
            // Properties


			// [LogbuchDetailsId] kLogbuchDetails INT IDENTITY NOT NULL
			Property(x => x.LogbuchDetailsId).HasColumnName(@"kLogbuchDetails").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);

			// [LogbuchId] kLogbuch INT NULL
			Property(x => x.LogbuchId).HasColumnName(@"kLogbuch").IsOptional().HasColumnType("int");

			// [ArtNr] cArtNr NVARCHAR (255) NULL
			Property(x => x.ArtNr).HasColumnName(@"cArtNr").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);

			// [PreisAlt] cPreisAlt NVARCHAR (255) NULL
			Property(x => x.PreisAlt1).HasColumnName(@"cPreisAlt").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);

			// [PreisAlt_fWert] fPreisAlt DECIMAL (25, 13) NOT NULL
			Property(x => x.PreisAlt).HasColumnName(@"fPreisAlt").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);

			// [PreisNeu] cPreisNeu NVARCHAR (255) NULL
			Property(x => x.PreisNeu1).HasColumnName(@"cPreisNeu").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);

			// [PreisNeu_fWert] fPreisNeu DECIMAL (25, 13) NOT NULL
			Property(x => x.PreisNeu).HasColumnName(@"fPreisNeu").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);

			// [Differenz] cDifferenz NVARCHAR (255) NULL
			Property(x => x.Differenz).HasColumnName(@"cDifferenz").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);

			// [Waehrung] cWaehrung NVARCHAR (255) NULL
			Property(x => x.Waehrung).HasColumnName(@"cWaehrung").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);

			// [Einstellungen] cEinstellungen NVARCHAR (MAX) NULL
			Property(x => x.Einstellungen).HasColumnName(@"cEinstellungen").IsOptional().HasColumnType("nvarchar");

			// [Name] cName NVARCHAR (255) NULL
			Property(x => x.Name).HasColumnName(@"cName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);

			// [Rowversion] bRowversion TIMESTAMP NOT NULL
			Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);


		}

    }

}
