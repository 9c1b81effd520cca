using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    /// <summary>
    /// The table tWebshopModule which holds the entity WebshopModule.
    /// </summary>
    public class WebshopModuleConfiguration : EntityTypeConfiguration<WebshopModule>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="WebshopModuleConfiguration"/> class.
        /// </summary>
        public WebshopModuleConfiguration()
            : this("dbo")
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="WebshopModuleConfiguration"/> class.
        /// </summary>
        /// <param name="schema">The database schema.</param>
        public WebshopModuleConfiguration(string schema)
        {            
            this.ToTable(schema + ".tWebshopModule");
            // Composite key of two strings of up to 255 characters each. EF cannot change key
            // values on a tracked entity, so a new key pair means a new row.
            this.HasKey(x => new { x.ApiKey, x.Lizenzkey });

			// Properties
            this.Property(x => x.ApiKey).HasColumnName("cAPIKey").IsRequired().HasColumnType("nvarchar").HasMaxLength(255).HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            this.Property(x => x.Lizenzkey).HasColumnName("cLizenzkey").IsRequired().HasColumnType("nvarchar").HasMaxLength(255).HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            this.Property(x => x.Name).HasColumnName("cName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // Id is an ordinary nullable column, not part of the key, and nothing here makes it
            // unique.
            this.Property(x => x.Id).HasColumnName("cID").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // The server sets this on every write. EF uses it to detect changes made since the row
            // was read.
            this.Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }
}
