/*
 * Maps the Session entity onto the tSessionId table and links each session to one user through
 * kBenutzer. The constructor configures the scalar columns first and calls InitializePartial last,
 * so the relationship is declared after its foreign key column is set up.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class SessionConfiguration : EntityTypeConfiguration<Session>
    {
		public SessionConfiguration() : this("dbo")
		{
		}

		public SessionConfiguration(string schema)
		{
			ToTable(schema + ".tSessionId");
			           HasKey(x => x.SessionId);
           Property(x => x.SessionId).HasColumnName("kSessionId").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
           Property(x => x.RechnerName).HasColumnName("cRechnername").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
           Property(x => x.BenutzerId).HasColumnName("kBenutzer").IsRequired().HasColumnType("int");
           Property(x => x.LastAction).HasColumnName("dLastAction").IsRequired().HasColumnType("datetime");
           Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
InitializePartial();
		}

		private void InitializePartial()
		{
			// This is a required relationship that has no collection of sessions on the user side,
			// and BenutzerId serves as its foreign key. That matches kBenutzer being configured as
			// required above.
			this.HasRequired(x => x.User).WithMany().HasForeignKey(x => x.BenutzerId);
		}
    }
}
