/*
 * Maps the PaymentMethod entity onto the tZahlungsart table for Entity Framework 6. The
 * constructor builds the table name from the given schema, sets the key, and binds each property
 * to its column with type, nullability and size. It then calls InitializePartial to add the
 * one-to-many link to the per-language rows. The parameterless constructor only supplies "dbo" as
 * the schema prefix.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	#region

	using System.ComponentModel.DataAnnotations.Schema;
	using System.Data.Entity.ModelConfiguration;
	using System.Linq.Expressions;

	#endregion

	public class PaymentMethodConfiguration : EntityTypeConfiguration<PaymentMethod>
	{
		public PaymentMethodConfiguration()
			: this("dbo")
		{
		}

		public PaymentMethodConfiguration(string schema)
		{
			ToTable(schema + ".tZahlungsart");
			// With DatabaseGeneratedOption.None below, EF inserts whatever ZahlungsArtId holds, so
			// the application must give each new payment method a unique id.
			HasKey(x => x.ZahlungsArtId);

			// Properties
			Property(x => x.ZahlungsArtId)
				.HasColumnName("kZahlungsart").IsRequired().HasColumnType("int")
				.HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
			Property(x => x.Name)
				.HasColumnName("cName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
			Property(x => x.PrtString)
				.HasColumnName("cPrtString").IsOptional().HasColumnType("nvarchar");
			Property(x => x.Lastschrift)
				.HasColumnName("nLastschrift").IsRequired().HasColumnType("intbool");
			Property(x => x.PrtStringVor)
				.HasColumnName("cPrtStringVor").IsOptional().HasColumnType("nvarchar");
			Property(x => x.PaymentOption)
				.HasColumnName("cPaymentOption").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
			Property(x => x.Konto)
				.HasColumnName("cKonto").IsOptional().HasColumnType("nvarchar").HasMaxLength(32);
			Property(x => x.AusliefernVorZahlung)
				.HasColumnName("nAusliefernVorZahlung").IsRequired().HasColumnType("intbool");
			Property(x => x.Prioritaet)
				.HasColumnName("nPrioritaet").IsRequired().HasColumnType("tinyint");
			Property(x => x.MahnwesenAktiv)
				.HasColumnName("nMahnwesenAktiv").IsRequired().HasColumnType("intbool");
			// Precision 25 with scale 13 leaves 12 digits before the decimal point, so stored
			// values stay below 10^12 in magnitude.
			Property(x => x.SkontoWert)
				.HasColumnName("fSkontoWert").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
			Property(x => x.SkontoZeitraum)
				.HasColumnName("nSkontoZeitraum").IsOptional().HasColumnType("int");
			// The 8-byte timestamp is a concurrency token: EF puts its loaded value into the WHERE
			// of each UPDATE and DELETE, so a row changed meanwhile makes SaveChanges throw, and
			// Computed makes EF read the new value back.
			Property(x => x.Rowversion)
				.HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
			Property(x => x.MatchingOptionen)
				.HasColumnName("nMatchingOptionen").IsRequired().HasColumnType("tinyint");
			Property(x => x.IstStandard)
				.HasColumnName("nIstStandard").IsRequired().HasColumnType("bit");
			Property(x => x.Aktiv)
				.HasColumnName("nAktiv").IsRequired().HasColumnType("bit");

			// Our code
			InitializePartial();
		}

		#region Methods

		/// <summary>
		/// Runs last in the constructor; each language row must have a payment method and points to
		/// it through ZahlungsArtId, which is also part of that row's key.
		/// </summary>
		private void InitializePartial()
		{
			// Relationships
			HasMany(x => x.Sprachen)
				.WithRequired(x => x.ZahlungsArt)
				.HasForeignKey(x => x.ZahlungsArtId);
		}

		#endregion
	}

}
