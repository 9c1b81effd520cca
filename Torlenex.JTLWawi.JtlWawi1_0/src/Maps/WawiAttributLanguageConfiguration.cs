/*
 * Maps the attribute-per-language entity onto the tWawiAttributSprache table for Entity Framework
 * 6. The constructor sets the table, the composite key and the column types, then calls
 * InitializePartial to add the required link to the language entity. The parameterless constructor
 * forwards to the schema constructor with "dbo".
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    /// <summary>
    /// The table tWawiAttributSprache which holds the entity WawiAttributLanguage.
    /// </summary>
    public class WawiAttributLanguageConfiguration : EntityTypeConfiguration<WawiAttributLanguage>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="WawiAttributLanguageConfiguration"/> class.
        /// </summary>
        public WawiAttributLanguageConfiguration()
            : this("dbo")
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="WawiAttributLanguageConfiguration"/> class.
        /// </summary>
        /// <param name="schema">The database schema.</param>
        public WawiAttributLanguageConfiguration(string schema)
        {            
            // The schema is joined to the table name with a dot, so "dbo" gives
            // "dbo.tWawiAttributSprache", which Entity Framework splits into schema and table.
            this.ToTable(schema + ".tWawiAttributSprache");
            // A row is identified by the pair of attribute id and language id, so an attribute
            // holds at most one row per language; neither key column is database generated.
            this.HasKey(x => new { x.WawiAttributId, x.SpracheId });

			// Properties
            this.Property(x => x.WawiAttributId).HasColumnName("kWawiAttribut").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            this.Property(x => x.SpracheId).HasColumnName("kSprache").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            this.Property(x => x.WertVarchar).HasColumnName("cWertVarchar").IsOptional().HasColumnType("nvarchar");
            this.Property(x => x.WertInt).HasColumnName("nWertInt").IsOptional().HasColumnType("int");
            // decimal(25,13) keeps 13 digits after the point and 12 before it, so
            // 123456789012.1234567890123 fits.
            this.Property(x => x.WertDecimalTemp).HasColumnName("fWertDecimal").IsOptional().HasColumnType("decimal").HasPrecision(25,13);
            this.Property(x => x.WertDateTime).HasColumnName("dWertDateTime").IsOptional().HasColumnType("datetime");
            this.Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);

            InitializePartial();
        }

        /// <summary>
        /// Makes SpracheId a required foreign key to the language; WithMany with no argument means
        /// the language has no collection back to these rows.
        /// </summary>
        private void InitializePartial()
        {
			// Relationships
            this.HasRequired(x => x.Language).WithMany().HasForeignKey(x => x.SpracheId);
        }
    }
}
