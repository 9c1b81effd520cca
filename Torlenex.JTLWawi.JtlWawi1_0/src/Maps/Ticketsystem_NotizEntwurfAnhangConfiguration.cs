/*
 * Maps the Ticketsystem_NotizEntwurfAnhang entity onto tNotizEntwurfAnhang, a link table with its
 * own identity key that ties one File, the attachment, to one Ticketsystem_NotizEntwurf.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;
    using System.Data.Entity.ModelConfiguration;
    using System.ComponentModel.DataAnnotations.Schema;

    public class Ticketsystem_NotizEntwurfAnhangConfiguration : EntityTypeConfiguration<Ticketsystem_NotizEntwurfAnhang>
    {
		public Ticketsystem_NotizEntwurfAnhangConfiguration() : this("Ticketsystem")
        {
        }

		public Ticketsystem_NotizEntwurfAnhangConfiguration(string schema)
		{
		    // Table & Column Mappings
            ToTable(schema + ".tNotizEntwurfAnhang");
			HasKey(x => x.NotizEntwurfAnhangId);
            // The database generates this key on insert, so new rows need no key value before
            // SaveChanges; EF reads the assigned number back.
            Property(x => x.NotizEntwurfAnhangId).HasColumnName(@"kNotizEntwurfAnhang").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.NotizEntwurfId).HasColumnName(@"kNotizEntwurf").IsRequired().HasColumnType("int");
            Property(x => x.AnhangId).HasColumnName(@"kAnhang").IsRequired().HasColumnType("int");
            // AnhangId is the foreign key into File rather than into a separate attachment table.
            // Both links are required, so each row must point at an existing or newly added file
            // and draft.
            HasRequired(a => a.File).WithMany(b => b.Ticketsystem_NotizEntwurfAnhangs).HasForeignKey(c => c.AnhangId);
            HasRequired(a => a.Ticketsystem_NotizEntwurf).WithMany(b => b.Ticketsystem_NotizEntwurfAnhangs).HasForeignKey(c => c.NotizEntwurfId);

        }
    }
}
