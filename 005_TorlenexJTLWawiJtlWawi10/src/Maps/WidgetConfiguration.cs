/*
 * Maps the Widget entity onto tWidget for Entity Framework 6, with an identity key, nullable
 * template and user ids, title and workstation text, and an application number.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class WidgetConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<Widget>
    {
        public WidgetConfiguration()
            : this("dbo")
        {
        }

        public WidgetConfiguration(string schema)
        {
            ToTable(schema + ".tWidget");
            this.HasKey(x => x.WidgetId);

            // Properties
            this.Property(x => x.WidgetId).HasColumnName(@"kWidget").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            this.Property(x => x.WidgetTemplateId).HasColumnName(@"kWidgetTemplate").IsOptional().HasColumnType("int");
            this.Property(x => x.BenutzerId).HasColumnName(@"kBenutzer").IsOptional().HasColumnType("int");
            this.Property(x => x.Titel).HasColumnName(@"cTitel").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            // Because the column is varchar, IsUnicode(false) makes EF send this value as a
            // non-Unicode string that matches the column type.
            this.Property(x => x.Arbeitsplatz).HasColumnName(@"cArbeitsplatz").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            // nApplikation is a nullable int, and no range is enforced for it here.
            this.Property(x => x.Applikation).HasColumnName(@"nApplikation").IsOptional().HasColumnType("int");
            this.Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }
}
