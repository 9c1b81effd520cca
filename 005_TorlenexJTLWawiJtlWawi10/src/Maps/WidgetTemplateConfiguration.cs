/*
 * Maps the WidgetTemplate entity onto tWidgetTemplate for Entity Framework 6, with an identity
 * key, four optional varchar(255) text columns for title, description, class and category, and a
 * row version.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class WidgetTemplateConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<WidgetTemplate>
    {
        public WidgetTemplateConfiguration()
            : this("dbo")
        {
        }

        public WidgetTemplateConfiguration(string schema)
        {
            ToTable(schema + ".tWidgetTemplate");
            // WidgetTemplateId comes from the database identity, so it stays zero on a new entity
            // until SaveChanges inserts the row and EF reads the generated value back.
            this.HasKey(x => x.WidgetTemplateId);

            // Properties
            this.Property(x => x.WidgetTemplateId).HasColumnName(@"kWidgetTemplate").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            this.Property(x => x.Titel).HasColumnName(@"cTitel").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            this.Property(x => x.Beschreibung).HasColumnName(@"cBeschreibung").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            // cKlasse is stored as plain non-Unicode text limited to 255 characters.
            this.Property(x => x.Klasse).HasColumnName(@"cKlasse").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            this.Property(x => x.Kategorie).HasColumnName(@"cKategorie").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            this.Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }
}
