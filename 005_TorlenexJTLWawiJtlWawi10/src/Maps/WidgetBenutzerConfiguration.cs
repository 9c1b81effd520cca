/*
 * Maps the WidgetBenutzer entity onto tWidgetBenutzer for Entity Framework 6, giving it a
 * database-generated integer key and two nullable integer columns.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class WidgetBenutzerConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<WidgetBenutzer>
    {
        public WidgetBenutzerConfiguration()
            : this("dbo")
        {
        }

        public WidgetBenutzerConfiguration(string schema)
        {
            ToTable(schema + ".tWidgetBenutzer");
            this.HasKey(x => x.WidgetBenutzerId);

            // Properties
            this.Property(x => x.WidgetBenutzerId).HasColumnName(@"kWidgetBenutzer").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            // The template and user ids are plain nullable ints, and this class configures no
            // relationship for them, so the EF model does not link them to other entities.
            this.Property(x => x.WidgetTemplateId).HasColumnName(@"kWidgetTemplate").IsOptional().HasColumnType("int");
            this.Property(x => x.BenutzerId).HasColumnName(@"kBenutzer").IsOptional().HasColumnType("int");
            this.Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }
}
