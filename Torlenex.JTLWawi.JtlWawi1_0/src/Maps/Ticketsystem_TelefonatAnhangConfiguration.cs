/*
 * Maps Ticketsystem_TelefonatAnhang onto tTelefonatAnhang, linking one File as an attachment to
 * one Ticketsystem_Telefonat. Unlike the draft attachment mappings, it adds a rowversion column,
 * so concurrent changes to a link row are detected.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;
    using System.Data.Entity.ModelConfiguration;
    using System.ComponentModel.DataAnnotations.Schema;

    public class Ticketsystem_TelefonatAnhangConfiguration : EntityTypeConfiguration<Ticketsystem_TelefonatAnhang>
    {
		public Ticketsystem_TelefonatAnhangConfiguration() : this("Ticketsystem")
        {
        }

		public Ticketsystem_TelefonatAnhangConfiguration(string schema)
		{
		    // Table & Column Mappings
            ToTable(schema + ".tTelefonatAnhang");
			HasKey(x => x.TelefonatAnhangId);
            Property(x => x.TelefonatAnhangId).HasColumnName(@"kTelefonatAnhang").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.TelefonatId).HasColumnName(@"kTelefonat").IsRequired().HasColumnType("int");
            Property(x => x.AnhangId).HasColumnName(@"kAnhang").IsRequired().HasColumnType("int");
            // IsRowVersion makes bRowversion a concurrency token: EF adds the loaded value to the
            // WHERE clause of updates and deletes, and if no row is affected it raises
            // DbUpdateConcurrencyException. Computed means the server fills in the value and EF
            // reads it back after each write.
            Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
            HasRequired(a => a.File).WithMany(b => b.Ticketsystem_TelefonatAnhangs).HasForeignKey(c => c.AnhangId);
            HasRequired(a => a.Ticketsystem_Telefonat).WithMany(b => b.Ticketsystem_TelefonatAnhangs).HasForeignKey(c => c.TelefonatId);

        }
    }
}
