using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    /// <summary>
    /// The table tWidget which holds the entity Widget.
    /// </summary>
    public class WidgetConfiguration : EntityTypeConfiguration<Widget>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="WidgetConfiguration"/> class.
        /// </summary>
        public WidgetConfiguration()
            : this("dbo")
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="WidgetConfiguration"/> class.
        /// </summary>
        /// <param name="schema">The database schema.</param>
        public WidgetConfiguration(string schema)
        {            
            this.ToTable(schema + ".tWidget");
            this.HasKey(x => x.WidgetId);

			// Properties
            this.Property(x => x.WidgetId).HasColumnName("kWidget").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            // Template and user ids are plain nullable columns with no relationship configured. EF
            // does not check that the referenced rows exist.
            this.Property(x => x.WidgetTemplateId).HasColumnName("kWidgetTemplate").IsOptional().HasColumnType("int");
            this.Property(x => x.BenutzerId).HasColumnName("kBenutzer").IsOptional().HasColumnType("int");
            this.Property(x => x.Titel).HasColumnName("cTitel").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            this.Property(x => x.Arbeitsplatz).HasColumnName("cArbeitsplatz").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // Nullable int stored as is. No range or set of values is enforced in this mapping.
            this.Property(x => x.Applikation).HasColumnName("nApplikation").IsOptional().HasColumnType("int");
            // Server-set row version. EF compares it on update and delete to detect concurrent
            // changes.
            this.Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }
}
