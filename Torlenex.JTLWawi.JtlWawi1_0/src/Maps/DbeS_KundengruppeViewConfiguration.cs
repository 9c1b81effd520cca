/*
 * Maps the group entity onto the vKundengruppe view, in the DbeS schema unless another is passed.
 * It gives Entity Framework 6 each column's name, SQL type and nullability.
 */
using System.Data.Entity.ModelConfiguration;

using Torlenex.JTLWawi.JtlWawi1_0.Entities;


namespace Torlenex.JTLWawi.JtlWawi1_0.Maps {
	/// <summary>
	/// The DbeS_Kundengruppe View Configuration Override.
	/// </summary>
	public class DbeS_KundengruppeViewConfiguration : EntityTypeConfiguration<DbeS_KundengruppeView> {
		#region Constructor
		/// <summary>
		/// The Default Database Schema Constructor.
		/// </summary>
		public DbeS_KundengruppeViewConfiguration() : this("DbeS") {}

		/// <summary>
		/// The Extended Database Schema Constructor.
		/// </summary>
		/// <param name="schema">The Database Schema.</param>
		public DbeS_KundengruppeViewConfiguration(string schema) {
			ToTable(schema + ".vKundengruppe");
			// Identity combines the group id with Rabatt and ShopId. Rows with KundengruppeId 1
			// and ShopId 2 or 3 are therefore two separate entities.
			HasKey(x => new { x.KundengruppeId, x.Rabatt, x.ShopId });

			Property(x => x.KundengruppeId).HasColumnName(@"kKundengruppe").IsRequired().HasColumnType("int");
			Property(x => x.Name).HasColumnName(@"cName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
			// As a key member this decimal must be required. Its (25,13) precision leaves at most
			// 12 digits before the point.
			Property(x => x.Rabatt).HasColumnName(@"fRabatt").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
			Property(x => x.Standard).HasColumnName(@"nStandard").IsOptional().HasColumnType("tinyint");
			Property(x => x.ShopLogin).HasColumnName(@"nShopLogin").IsOptional().HasColumnType("tinyint");
			Property(x => x.NettoPreise).HasColumnName(@"nNettoPreise").IsOptional().HasColumnType("tinyint");
			Property(x => x.ShopId).HasColumnName(@"kShop").IsRequired().HasColumnType("int");
		}
		#endregion
	}
}
