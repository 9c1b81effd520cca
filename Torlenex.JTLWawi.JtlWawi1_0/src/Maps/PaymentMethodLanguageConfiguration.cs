/*
 * Maps PaymentMethodLanguage onto tZahlungsArtSprache, holding name and print texts per payment
 * method and language, and links each row to its language.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	#region

	using System.ComponentModel.DataAnnotations.Schema;
	using System.Data.Entity.ModelConfiguration;
	using System.Linq.Expressions;

	#endregion

	public class PaymentMethodLanguageConfiguration : EntityTypeConfiguration<PaymentMethodLanguage>
	{
		public PaymentMethodLanguageConfiguration()
			: this("dbo")
		{
		}

		public PaymentMethodLanguageConfiguration(string schema)
		{
			ToTable(schema + ".tZahlungsArtSprache");
			// The anonymous type's member order sets the key order, so Find(3, 1) looks up payment
			// method 3 in language 1; each such pair can exist only once.
			HasKey(x => new {x.ZahlungsArtId, x.SprachId});

			// Properties
			Property(x => x.ZahlungsArtId)
				.HasColumnName("kZahlungsart").IsRequired().HasColumnType("int")
				.HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
			Property(x => x.SprachId)
				.HasColumnName("kSprache").IsRequired().HasColumnType("int")
				.HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
			Property(x => x.Name)
				.HasColumnName("cName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
			Property(x => x.PrtString)
				.HasColumnName("cPrtString").IsOptional().HasColumnType("nvarchar");
			Property(x => x.PrtStringVor)
				.HasColumnName("cPrtStringVor").IsOptional().HasColumnType("nvarchar");
			Property(x => x.Rowversion)
				.HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);

			// Our code
			InitializePartial();
		}

		#region Methods

		/// <summary>
		/// Sprache has no navigation back to these rows, so WithMany() takes no argument; SprachId
		/// is both the required foreign key and the second key part.
		/// </summary>
		private void InitializePartial()
		{
			// Relationships
			HasRequired(x => x.Sprache)
				.WithMany()
				.HasForeignKey(x => x.SprachId);
		}

		#endregion
	}

}
