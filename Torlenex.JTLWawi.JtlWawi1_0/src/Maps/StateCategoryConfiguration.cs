/*
 * Maps StateCategory rows in tZustandKategorie, each linking one state to one category, with a
 * database-generated key and a rowversion concurrency column. The constructor maps the scalar
 * columns first, then calls InitializePartial to add the two required relationships.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class StateCategoryConfiguration : EntityTypeConfiguration<StateCategory>
    {
		public StateCategoryConfiguration()
            : this("dbo")
        {
		}
    
        public StateCategoryConfiguration(string schema)
        {
            this.ToTable(schema + ".tZustandKategorie");
            this.HasKey(x => x.ZustandKategorieId);

            // Properties
			this.Property(x => x.ZustandKategorieId).IsRequired().HasColumnName(@"kZustandKategorie").HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);

			this.Property(x => x.ZustandId).IsRequired().HasColumnName(@"kZustand").HasColumnType("int");

			this.Property(x => x.KategorieId).IsRequired().HasColumnName(@"kKategorie").HasColumnType("int");

			this.Property(x => x.IstMarkiert).IsRequired().HasColumnName(@"nIstMarkiert").HasColumnType("intbool");

			// As a row version, its original value goes into the WHERE clause of updates and
			// deletes, and a mismatch raises a concurrency error. Being computed, it is never
			// written, only read back after saves.
			this.Property(x => x.Rowversion).IsRequired().HasColumnName(@"bRowversion").IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);

            InitializePartial();
        }

        private void InitializePartial()
        {
            // Both links are required and reuse the scalar key columns mapped above; the category
            // side has no collection back to these rows.
            this.HasRequired(x => x.State).WithMany(x => x.Categories).HasForeignKey(x => x.ZustandId);
            this.HasRequired(x => x.Category).WithMany().HasForeignKey(x => x.KategorieId);
        }
    }
}
