using System.Data.Entity.ModelConfiguration;

using Torlenex.JTLWawi.JtlWawi1_0.Entities;


namespace Torlenex.JTLWawi.JtlWawi1_0.Maps {
	/// <summary>
	/// The DbeS_KundenAttribut View Configuration Override.
	/// </summary>
	public class DbeS_KundenAttributViewConfiguration : EntityTypeConfiguration<DbeS_KundenAttributView> {
		#region Constructor
		/// <summary>
		/// The Default Database Schema Constructor.
		/// </summary>
		public DbeS_KundenAttributViewConfiguration() : this("DbeS") {}

		/// <summary>
		/// The Extended Database Schema Constructor.
		/// </summary>
		/// <param name="schema">The Database Schema.</param>
		public DbeS_KundenAttributViewConfiguration(string schema) {
			// The schema argument is joined verbatim, so "DbeS" yields "DbeS.vKundenAttribut".
			ToTable(schema + ".vKundenAttribut");
			// One customer can hold many attributes, but each attribute name only once; duplicate
			// names for a customer would collapse into one tracked entity.
			HasKey(x => new { x.KundeId, x.Name });

			Property(x => x.KundeId).HasColumnName(@"kKunde").IsRequired().HasColumnType("int");
			Property(x => x.Name).HasColumnName(@"cName").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
			// No maximum length is given, unlike the name column.
			Property(x => x.Wert).HasColumnName(@"cWert").IsOptional().HasColumnType("nvarchar");
		}
		#endregion
	}
}
