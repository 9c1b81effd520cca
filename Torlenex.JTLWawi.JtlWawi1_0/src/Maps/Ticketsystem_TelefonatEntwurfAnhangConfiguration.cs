/*
 * Maps Ticketsystem_TelefonatEntwurfAnhang onto tTelefonatEntwurfAnhang, a link table that
 * attaches one File to one Ticketsystem_TelefonatEntwurf under its own database-generated key.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;
    using System.Data.Entity.ModelConfiguration;
    using System.ComponentModel.DataAnnotations.Schema;

    public class Ticketsystem_TelefonatEntwurfAnhangConfiguration : EntityTypeConfiguration<Ticketsystem_TelefonatEntwurfAnhang>
    {
		public Ticketsystem_TelefonatEntwurfAnhangConfiguration() : this("Ticketsystem")
        {
        }

		public Ticketsystem_TelefonatEntwurfAnhangConfiguration(string schema)
		{
		    // Table & Column Mappings
            ToTable(schema + ".tTelefonatEntwurfAnhang");
			HasKey(x => x.TelefonatEntwurfAnhangId);
            // Rows are identified only by this generated key, and nothing in this mapping makes
            // the draft and file pair unique, so attaching the same file twice gives two separate
            // rows.
            Property(x => x.TelefonatEntwurfAnhangId).HasColumnName(@"kTelefonatEntwurfAnhang").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.TelefonatEntwurfId).HasColumnName(@"kTelefonatEntwurf").IsRequired().HasColumnType("int");
            Property(x => x.AnhangId).HasColumnName(@"kAnhang").IsRequired().HasColumnType("int");
            // AnhangId points into File. No rowversion is mapped here, so updates to these rows
            // are not concurrency-checked.
            HasRequired(a => a.File).WithMany(b => b.Ticketsystem_TelefonatEntwurfAnhangs).HasForeignKey(c => c.AnhangId);
            HasRequired(a => a.Ticketsystem_TelefonatEntwurf).WithMany(b => b.Ticketsystem_TelefonatEntwurfAnhangs).HasForeignKey(c => c.TelefonatEntwurfId);

        }
    }
}
