/*
 * Maps tAttributSprache, which stores the name and value list of an attribute for each language,
 * onto AttributLanguage. Its link back to Attribut is configured on the parent side, through
 * Languages in AttributConfiguration. InitializePartial adds only the link to the language.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects.DataClasses;

    

    public class AttributLanguageConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<Entities.AttributLanguage>
    {
        /// <summary>
        /// With the default schema "dbo" the table name becomes "dbo.tAttributSprache".
        /// </summary>
        public AttributLanguageConfiguration()
            : this("dbo")
        {
        }

        public AttributLanguageConfiguration(string schema) 
        {
            ToTable(schema + ".tAttributSprache");
            // The composite key allows one row per attribute and language. Neither part is
            // generated: AttributId comes from the parent attribute, and EF fills it in after that
            // attribute's identity insert. SprachId comes from the chosen language.
            HasKey(x => new { x.AttributId, x.SprachId });

            // Properties
            Property(x => x.AttributId)
                .HasColumnName(@"kAttribut")
                .IsRequired()
                .HasColumnType("int")
                .HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None);

            Property(x => x.SprachId)
                .HasColumnName(@"kSprache")
                .IsRequired()
                .HasColumnType("int")
                .HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None);

            // Every language row needs a name of at most 255 characters.
            Property(x => x.Name)
                .HasColumnName(@"cName")
                .IsRequired()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);

            // No HasMaxLength is set, so the value list column has unbounded length.
            Property(x => x.WertList)
                .HasColumnName(@"cWertListe")
                .IsOptional()
                .HasColumnType("nvarchar");

            // As a server-computed row version, this column makes updates and deletes fail with
            // DbUpdateConcurrencyException if another writer changed the row since it was loaded.
            Property(x => x.Rowversion)
                .HasColumnName(@"bRowversion")
                .IsRequired()
                .IsFixedLength()
                .HasColumnType("timestamp")
                .HasMaxLength(8)
                .IsRowVersion()
                .HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Computed);

            // Relationships are configured after all scalar properties.
            InitializePartial();
        }

        /// <summary>
        /// The language is required and configured with WithMany() with no argument, so Sprache
        /// keeps no collection of these rows. SprachId must match an existing language.
        /// </summary>
        private void InitializePartial()
        {
            // Relationships
            this.HasRequired(x => x.Sprache)
                .WithMany()
                .HasForeignKey(x => x.SprachId);
        }
    }
}
