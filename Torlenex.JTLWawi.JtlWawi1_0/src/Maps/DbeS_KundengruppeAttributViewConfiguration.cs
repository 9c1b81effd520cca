using System.Data.Entity.ModelConfiguration;

using Torlenex.JTLWawi.JtlWawi1_0.Entities;


namespace Torlenex.JTLWawi.JtlWawi1_0.Maps {
	/// <summary>
	/// The DbeS_KundengruppeAttribut View Configuration Override.
	/// </summary>
	public class DbeS_KundengruppeAttributViewConfiguration : EntityTypeConfiguration<DbeS_KundengruppeAttributView> {
		#region Constructor
		/// <summary>
		/// The Default Database Schema Constructor.
		/// </summary>
		public DbeS_KundengruppeAttributViewConfiguration() : this("DbeS") {}

		/// <summary>
		/// The Extended Database Schema Constructor.
		/// </summary>
		/// <param name="schema">The Database Schema.</param>
		public DbeS_KundengruppeAttributViewConfiguration(string schema) {
			// The schema is prefixed verbatim onto the view name, so no quoting or validation
			// takes place.
			ToTable(schema + ".vKundengruppeAttribut");
			// Pairs the attribute id with the group id, so the same attribute id may appear under
			// several groups as distinct entities.
			HasKey(x => new { x.KundengruppeAttributId, x.KundengruppeId });

			Property(x => x.KundengruppeAttributId).HasColumnName(@"kKundengruppeAttribut").IsRequired().HasColumnType("int");
			Property(x => x.KundengruppeId).HasColumnName(@"kKundengruppe").IsRequired().HasColumnType("int");
			// Name and value may be null, which is why neither takes part in the key.
			Property(x => x.Name).HasColumnName(@"cName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
			Property(x => x.Wert).HasColumnName(@"cWert").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
		}
		#endregion
	}
}
