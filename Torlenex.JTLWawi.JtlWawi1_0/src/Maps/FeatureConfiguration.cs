/*
 * Maps the Feature entity to the teigenschaft table. It has a database-generated key, an article
 * id, two charbool flags, a sort order, a type string and a rowversion. InitializePartial then
 * sets the one-to-many links to the Sprachen and Werte collections. These links also configure the
 * required Eigenschaft navigation on the language and value entities, so their own configurations
 * leave it out.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // teigenschaft
    public class FeatureConfiguration : EntityTypeConfiguration<Entities.Feature>
    {
        public FeatureConfiguration()
            : this("dbo")
        {
        }

        public FeatureConfiguration(string schema)
        {
            ToTable(schema + ".teigenschaft");
            HasKey(x => x.EigenschaftId);

            // With Identity, the database assigns kEigenschaft on insert, and Entity Framework
            // writes it back into EigenschaftId after SaveChanges.
            Property(x => x.EigenschaftId).HasColumnName(@"kEigenschaft").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.ArtikelId).HasColumnName(@"kArtikel").IsRequired().HasColumnType("int");
            Property(x => x.Waehlbar).HasColumnName(@"cWaehlbar").IsRequired().HasColumnType("charbool");
            Property(x => x.Sort).HasColumnName(@"nSort").IsOptional().HasColumnType("int");
            Property(x => x.Typ).HasColumnName(@"cTyp").IsRequired().HasColumnType("nvarchar").HasMaxLength(32);
            Property(x => x.Aktiv).HasColumnName(@"cAktiv").IsRequired().HasColumnType("charbool");
            Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);

            InitializePartial();
        }

        private void InitializePartial()
        {
            // Foreign keys
            HasMany(x => x.Sprachen).WithRequired(x => x.Eigenschaft).HasForeignKey(x => x.EigenschaftId);
            HasMany(x => x.Werte).WithRequired(x => x.Eigenschaft).HasForeignKey(x => x.EigenschaftId);
        }
    }
}
