/*
 * Maps StateLanguage rows in tZustandSprache, which hold a state's name per language. The key is
 * the pair of foreign keys, so each state has at most one name per language. Neither key value is
 * generated, so the caller must set both.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class StateLanguageConfiguration : EntityTypeConfiguration<StateLanguage>
    {
		public StateLanguageConfiguration()
            : this("dbo")
        {
		}
    
        public StateLanguageConfiguration(string schema)
        {
            this.ToTable(schema + ".tZustandSprache");
            this.HasKey(x => new { x.ZustandId, x.SpracheId });
            // Properties
			this.Property(x => x.ZustandId)
			    .IsRequired()
			    .HasColumnName(@"kZustand")
			    .HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
			this.Property(x => x.SpracheId)
			    .IsRequired()
			    .HasColumnName(@"kSprache")
			    .HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);

			this.Property(x => x.Name).IsRequired().HasColumnName(@"cName").HasColumnType("nvarchar").HasMaxLength(50);

			// Row version as in the other state tables: checked on update and delete, never
			// written.
			this.Property(x => x.Rowversion).IsRequired().HasColumnName(@"bRowversion").IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);

            InitializePartial();
        }

        private void InitializePartial()
        {
            // Relationships
            this.HasRequired(a => a.Language).WithMany().HasForeignKey(c => c.SpracheId);
            // Language has no collection back to these rows, while State.Languages is the inverse
            // of State; both links are required.
            this.HasRequired(a => a.State).WithMany(b => b.Languages).HasForeignKey(c => c.ZustandId);
        }
    }
}
