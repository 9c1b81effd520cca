/*
 * Maps DbeS_AuftraginformationView for Entity Framework 6 onto vAuftraginformation. Each property
 * gets a column name, a SQL type, a required or optional flag and, for strings, a length limit.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
namespace Torlenex.QuadeDor.QuadeDor1_0.Maps
{
	#pragma warning disable 1591

	// DbeS.vAuftraginformation
	public class DbeS_AuftraginformationViewConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<DbeS_AuftraginformationView>
	{
		/// <summary>
		/// Chains to the schema constructor with "DbeS". Passing another schema, say "X", maps the
		/// name to "X.vAuftraginformation".
		/// </summary>
		public DbeS_AuftraginformationViewConfiguration() : this("DbeS")
		{
		}

		public DbeS_AuftraginformationViewConfiguration(string schema)
		{
			ToTable(schema + ".vAuftraginformation");
			// EF identifies a row by all three values. Rows with the same order id but different
			// delivery or payment values are therefore separate entities. All three of these
			// properties are mapped as required below.
			HasKey(x => new { x.AuftragId, x.KomplettAusgeliefert, x.Bezahlt });

			Property(x => x.AuftragId).HasColumnName("kAuftrag").IsRequired().HasColumnType("int");
			Property(x => x.ShopauftragId).HasColumnName("kShopauftrag").IsOptional().HasColumnType("int");
			Property(x => x.VoraussichtlichesLieferdatum).HasColumnName("dVoraussichtlichesLieferdatum").IsOptional().HasColumnType("datetime");
			Property(x => x.KomplettAusgeliefert).HasColumnName("nKomplettAusgeliefert").IsRequired().HasColumnType("int");
			Property(x => x.Plz).HasColumnName("cPLZ").IsOptional().HasColumnType("nvarchar").HasMaxLength(24);
			Property(x => x.ShopId).HasColumnName("kShop").IsOptional().HasColumnType("int");
			Property(x => x.Versandt).HasColumnName("dVersandt").IsOptional().HasColumnType("datetime");
			Property(x => x.IdentCode).HasColumnName("cIdentCode").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
			Property(x => x.VersandInfo).HasColumnName("cVersandInfo").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
			Property(x => x.Logistik).HasColumnName("cLogistik").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
			Property(x => x.TrackingUrlTemplate).HasColumnName("cTrackingUrlTemplate").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
			// This holds a single character, stored as non-Unicode varchar to match
			// IsUnicode(false). It is required because it is part of the key.
			Property(x => x.Bezahlt).HasColumnName("cBezahlt").IsUnicode(false).IsRequired().HasColumnType("varchar").HasMaxLength(1);
			Property(x => x.BezahltAm).HasColumnName("dBezahltAm").IsOptional().HasColumnType("datetime");
			Property(x => x.ZahlungsartName).HasColumnName("cZahlungsartName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
		}
	}

	#pragma warning restore 1591
}
