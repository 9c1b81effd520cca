using System.Data.Entity.ModelConfiguration;

using Torlenex.JTLWawi.JtlWawi1_0.Entities;


namespace Torlenex.JTLWawi.JtlWawi1_0.Maps {
	/// <summary>
	/// The DbeS_KundengruppeSprache View Configuration Override.
	/// </summary>
	public class DbeS_KundengruppeSpracheViewConfiguration : EntityTypeConfiguration<DbeS_KundengruppeSpracheView> {
		#region Constructor
		/// <summary>
		/// The Default Database Schema Constructor.
		/// </summary>
		public DbeS_KundengruppeSpracheViewConfiguration() : this("DbeS") {}

		/// <summary>
		/// The Extended Database Schema Constructor.
		/// </summary>
		/// <param name="schema">The Database Schema.</param>
		public DbeS_KundengruppeSpracheViewConfiguration(string schema) {
			// The schema argument is joined verbatim, so the default gives
			// "DbeS.vKundengruppeSprache".
			ToTable(schema + ".vKundengruppeSprache");
			// One row per group and language; a second row with the same pair would be merged into
			// the first when tracked.
			HasKey(x => new { x.KundengruppeId, x.SpracheId });

			Property(x => x.KundengruppeId).HasColumnName(@"kKundengruppe").IsRequired().HasColumnType("int");
			Property(x => x.SpracheId).HasColumnName(@"kSprache").IsRequired().HasColumnType("int");
			// The name may be null, so a language with no text still yields a row.
			Property(x => x.Name).HasColumnName(@"cName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
		}
		#endregion
	}
}
