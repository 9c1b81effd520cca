/*
 * Maps the PreischeckPlattform entity onto the tPreischeckPlattform table for Entity Framework;
 * the parameterless constructor delegates with the schema "dbo". The schema name is prefixed to
 * the table name, and each property is bound to a column with its SQL type, nullability and
 * length.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    /// <summary>
    /// Konfigurationsklasse für Datenbank Mapping (<see cref="PreischeckPlattform"/>).
    /// </summary>
    public class PreischeckPlattformConfiguration : EntityTypeConfiguration<PreischeckPlattform>
    {
        /// <summary>
        /// Gets or sets the default schema or initializes a new instance of the <see cref="PreischeckPlattformConfiguration" /> class.
        /// </summary>
        public PreischeckPlattformConfiguration() : this("dbo")
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PreischeckPlattformConfiguration" /> class.
        /// </summary>
        /// <param name="schema">Name des Schemas</param>
        public PreischeckPlattformConfiguration(string schema)
        {
            ToTable($"{schema}.tPreischeckPlattform");
            HasKey(x => x.PreischeckPlattformId);

            // DatabaseGeneratedOption.None means the database does not assign this key, so the
            // caller must set it before inserting, unlike the identity keys of the other two maps.
            Property(x => x.PreischeckPlattformId).HasColumnName(@"kPreischeckPlattform").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.Name).HasColumnName(@"cName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Url).HasColumnName(@"cURL").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.LandIso).HasColumnName(@"cLandISO").IsOptional().HasColumnType("nvarchar").HasMaxLength(10);
            // Stored as non-Unicode varchar, capped at 7 characters.
            Property(x => x.Color).HasColumnName(@"cColor").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(7);
            Property(x => x.ParseRegEx).HasColumnName(@"cParseRegEx").IsOptional().HasColumnType("nvarchar");
            // Both flags are optional int columns, not bit.
            Property(x => x.Aktiv).HasColumnName(@"nAktiv").IsOptional().HasColumnType("int");
            Property(x => x.ShowPlattform).HasColumnName(@"nShowPlattform").IsOptional().HasColumnType("int");
            // As a row version, this column is sent in update and delete conditions and read back
            // after saving; a changed value makes the save fail with a concurrency exception.
            Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }
}
