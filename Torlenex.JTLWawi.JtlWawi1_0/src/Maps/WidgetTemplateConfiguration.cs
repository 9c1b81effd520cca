/*
 * Entity Framework 6 maps the WidgetTemplate entity onto the tWidgetTemplate table. It defaults to
 * schema "dbo", and each text column is capped at 255 characters.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class WidgetTemplateConfiguration : EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.WidgetTemplate>
    {
        public WidgetTemplateConfiguration() : this("dbo")
        { 
        }

        public WidgetTemplateConfiguration(string schema)
        {
            this.ToTable(schema + ".tWidgetTemplate");
            this.HasKey(x => x.WidgetTemplateId);

            this.Property(x => x.WidgetTemplateId).HasColumnName(@"kWidgetTemplate").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            this.Property(x => x.Titel).HasColumnName(@"cTitel").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            this.Property(x => x.Beschreibung).HasColumnName(@"cBeschreibung").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            this.Property(x => x.Klasse).HasColumnName(@"cKlasse").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            this.Property(x => x.Kategorie).HasColumnName(@"cKategorie").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // As a row-version column, bRowversion goes into the WHERE clause of each update and
            // delete Entity Framework issues. If another writer changed the row first, no row
            // matches and SaveChanges throws DbUpdateConcurrencyException. Computed makes Entity
            // Framework read the new value back after each save.
            this.Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }
}
