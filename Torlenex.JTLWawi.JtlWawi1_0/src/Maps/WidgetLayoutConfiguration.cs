/*
 * Entity Framework 6 maps the WidgetLayout entity onto the tWidgetLayout table, giving each
 * property its column name, SQL type, nullability and length. The whole mapping is built in the
 * constructor, so it takes effect only once a model builder registers an instance before the model
 * is first used.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class WidgetLayoutConfiguration : EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.WidgetLayout>
    {
        /// <summary>
        /// Chains to the schema constructor with "dbo", so the table resolves to dbo.tWidgetLayout.
        /// </summary>
        public WidgetLayoutConfiguration() : this("dbo")
        { 
        }

        public WidgetLayoutConfiguration(string schema)
        {
            this.ToTable(schema + ".tWidgetLayout");
            this.HasKey(x => x.WidgetLayoutId);

            this.Property(x => x.WidgetLayoutId).HasColumnName(@"kWidgetLayout").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            this.Property(x => x.BenutzerId).HasColumnName(@"kBenutzer").IsOptional().HasColumnType("int");
            // Unlike cArbeitsplatz, no maximum length is set here, so layout text is not capped at
            // 255 characters.
            this.Property(x => x.Layout).HasColumnName(@"cLayout").IsOptional().HasColumnType("nvarchar");
            this.Property(x => x.Arbeitsplatz).HasColumnName(@"cArbeitsplatz").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            this.Property(x => x.Applikation).HasColumnName(@"nApplikation").IsOptional().HasColumnType("int");
            this.Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }
}
