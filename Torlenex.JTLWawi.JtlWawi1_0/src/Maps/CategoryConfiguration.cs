/*
 * Maps the category entity to the tkategorie table and declares each relationship in which a
 * category is the principal. The constructor maps the columns, then InitializePartial wires the
 * collections. Six of them point to rows that must reference a category through KategorieId. One
 * is a self-reference through the optional parent id, which builds the category tree.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // tkategorie
    public class CategoryConfiguration : EntityTypeConfiguration<Category>
    {
        public CategoryConfiguration()
            : this("dbo")
        {
        }

        public CategoryConfiguration(string schema)
        {
            ToTable(schema + ".tkategorie");
            // The id is not generated by the database (option None below), so inserts must set
            // KategorieId themselves.
            HasKey(x => x.KategorieId);

            Property(x => x.KategorieId)
                .HasColumnName(@"kKategorie")
                .IsRequired()
                .HasColumnType("int")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            // Optional parent id: a category with null here has no parent and sits at the top of
            // the tree.
            Property(x => x.OberKategorieId)
                .HasColumnName(@"kOberKategorie")
                .IsOptional()
                .HasColumnType("int");
            Property(x => x.Inet)
                .HasColumnName(@"cInet")
                .IsRequired()
                .HasColumnType("charbool");
            Property(x => x.Aktiv)
                .HasColumnName(@"cAktiv")
                .IsRequired()
                .HasColumnType("charbool");
            Property(x => x.DelInet)
                .HasColumnName(@"cDelInet")
                .IsRequired()
                .HasColumnType("charbool");
            Property(x => x.Sort)
                .HasColumnName(@"nSort")
                .IsOptional()
                .HasColumnType("int");
            // Row version used for optimistic concurrency: a save fails if the row changed since
            // it was loaded, and EF refreshes the value after each insert or update.
            Property(x => x.Rowversion)
                .IsRequired()
                .IsFixedLength()
                .HasColumnType("timestamp")
                .HasMaxLength(8)
                .IsRowVersion()
                .HasColumnName(@"bRowversion")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);

            InitializePartial();
        }

        private void InitializePartial()
        {
            // Reverse navigation
            HasMany(t => t.Sprachen).WithRequired(t => t.Category).HasForeignKey(t => t.KategorieId);
            HasMany(t => t.CategoryProducts).WithRequired(t => t.Category).HasForeignKey(t => t.KategorieId);
            // Self-reference: Children and ParentKategorie are the two ends of one link through
            // OberKategorieId, and WithOptional matches that nullable column so a category can
            // exist without a parent.
            HasMany(t => t.Children).WithOptional(t => t.ParentKategorie).HasForeignKey(t => t.OberKategorieId);
            HasMany(t => t.Shops).WithRequired(t => t.Category).HasForeignKey(t => t.KategorieId);
            HasMany(t => t.Sichtbarkeiten).WithRequired(t => t.Kategorie).HasForeignKey(t => t.KategorieId);
            HasMany(t => t.Discounts).WithRequired(t => t.Category).HasForeignKey(t => t.KategorieId);
            HasMany(t => t.Attributes).WithRequired(t => t.Category).HasForeignKey(t => t.KategorieId);
        }
    }
}
