/*
 * Maps manufacturers onto tHersteller and links them to their image rows and per-language rows.
 * The schema constructor sets the table, key and columns first. It then calls InitializePartial,
 * which declares both one-to-many relationships keyed by HerstellerId.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.ModelConfiguration;

    public class ManufactorConfiguration
        : EntityTypeConfiguration<Manufactor>
    {
        public ManufactorConfiguration() : this("dbo") { }

        public ManufactorConfiguration(string schema)
        {
            ToTable(schema + ".tHersteller");
            HasKey(x => x.HerstellerId);

            // The application supplies the key, so an unset id is inserted as 0.
            Property(x => x.HerstellerId).HasColumnName(@"kHersteller").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.Name).HasColumnName(@"cName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Homepage).HasColumnName(@"cHomepage").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Sort).HasColumnName(@"nSort").IsOptional().HasColumnType("int");
            // Meta title and keywords allow 4000 characters here, more than the 255 and 512 of the
            // per-language table. Copying values between the two tables can therefore exceed the
            // narrower limits.
            Property(x => x.MetaTitle).HasColumnName(@"cMetaTitle").IsOptional().HasColumnType("nvarchar").HasMaxLength(4000);
            Property(x => x.MetaKeywords).HasColumnName(@"cMetaKeywords").IsOptional().HasColumnType("nvarchar").HasMaxLength(4000);
            Property(x => x.MetaDescription).HasColumnName(@"cMetaDescription").IsOptional().HasColumnType("nvarchar");
            Property(x => x.Beschreibung).HasColumnName(@"cBeschreibung").IsOptional().HasColumnType("nvarchar");
            Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
            InitializePartial();
        }

        /// <summary>
        /// Each relationship is required on the child side, so every image row and every language
        /// row must carry an existing HerstellerId.
        /// </summary>
        private void InitializePartial()
        {
            // Foreign keys
            this.HasMany(t => t.Bilder)
                .WithRequired(t => t.Hersteller)
                .HasForeignKey(t => t.HerstellerId);
            // HerstellerId is also the first part of the language table's composite key.
            this.HasMany(t => t.Sprachen)
                .WithRequired(t => t.Hersteller)
                .HasForeignKey(t => t.HerstellerId);
        }
    }
}
