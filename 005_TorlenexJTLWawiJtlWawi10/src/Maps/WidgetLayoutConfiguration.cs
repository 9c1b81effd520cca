/*
 * Maps the WidgetLayout entity onto tWidgetLayout for Entity Framework 6, with an identity key
 * plus nullable user id, layout text, workstation and application number.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class WidgetLayoutConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<WidgetLayout>
    {
        public WidgetLayoutConfiguration()
            : this("dbo")
        {
        }

        public WidgetLayoutConfiguration(string schema)
        {
            ToTable(schema + ".tWidgetLayout");
            this.HasKey(x => x.WidgetLayoutId);

            // Properties
            this.Property(x => x.WidgetLayoutId).HasColumnName(@"kWidgetLayout").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            this.Property(x => x.BenutzerId).HasColumnName(@"kBenutzer").IsOptional().HasColumnType("int");
            // Unlike the other string columns, cLayout has no HasMaxLength, so the model sets no
            // length limit on the layout text.
            this.Property(x => x.Layout).HasColumnName(@"cLayout").IsOptional().IsUnicode(false).HasColumnType("varchar");
            this.Property(x => x.Arbeitsplatz).HasColumnName(@"cArbeitsplatz").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            this.Property(x => x.Applikation).HasColumnName(@"nApplikation").IsOptional().HasColumnType("int");
            // Every write compares this timestamp with the one that was loaded, so if two sessions
            // save the same layout, the second gets a concurrency exception.
            this.Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }
}
