using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    /// <summary>
    /// The table tWidgetBenutzer which holds the entity WidgetBenutzer.
    /// </summary>
    public class WidgetBenutzerConfiguration : EntityTypeConfiguration<WidgetBenutzer>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="WidgetBenutzerConfiguration"/> class.
        /// </summary>
        public WidgetBenutzerConfiguration()
            : this("dbo")
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="WidgetBenutzerConfiguration"/> class.
        /// </summary>
        /// <param name="schema">The database schema.</param>
        public WidgetBenutzerConfiguration(string schema)
        {            
            this.ToTable(schema + ".tWidgetBenutzer");
            this.HasKey(x => x.WidgetBenutzerId);

			// Properties
            this.Property(x => x.WidgetBenutzerId).HasColumnName("kWidgetBenutzer").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            // Template and user ids are plain nullable columns. No relationship is configured, so
            // EF neither loads nor checks the rows they refer to.
            this.Property(x => x.WidgetTemplateId).HasColumnName("kWidgetTemplate").IsOptional().HasColumnType("int");
            this.Property(x => x.BenutzerId).HasColumnName("kBenutzer").IsOptional().HasColumnType("int");
            // Server-set row version. It makes concurrent updates to the same assignment fail
            // instead of silently overwriting each other.
            this.Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }
}
