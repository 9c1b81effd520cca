/*
 * Maps Zahlungsabgleich_OffenerPostenEingangsrechnungView onto the view
 * vOffenerPostenEingangsrechnung for Entity Framework 6 Code First, giving each property's column
 * name, SQL type, size and nullability. The default constructor supplies the schema
 * "Zahlungsabgleich". The other constructor takes any schema and joins it to the view name with a
 * dot.
 */
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
// Zahlungsabgleich.vOffenerPostenEingangsrechnung
public class Zahlungsabgleich_OffenerPostenEingangsrechnungViewConfiguration : EntityTypeConfiguration<Zahlungsabgleich_OffenerPostenEingangsrechnungView>
{
	public Zahlungsabgleich_OffenerPostenEingangsrechnungViewConfiguration() : this("Zahlungsabgleich")
	{
	}

	public Zahlungsabgleich_OffenerPostenEingangsrechnungViewConfiguration(string schema)
	{
		ToTable(schema + ".vOffenerPostenEingangsrechnung");

		// The invoice id plus the standard currency code form the key that EF requires for a view.
		// Both parts are required, so neither may be null in any row read.
		HasKey(x => new { x.EingangsrechnungId, x.StandardWaehrungIso });
		Property(x => x.EingangsrechnungId).HasColumnName(@"kEingangsrechnung").IsRequired().HasColumnType("int");
		Property(x => x.Fremdbelegnummer).HasColumnName(@"cFremdbelegnummer").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
		Property(x => x.Erstellt).HasColumnName(@"dErstellt").IsOptional().HasColumnType("datetime");
		Property(x => x.Deleted).HasColumnName(@"nDeleted").IsOptional().HasColumnType("tinyint");
		Property(x => x.Status).HasColumnName(@"nStatus").IsOptional().HasColumnType("tinyint");
		Property(x => x.Belegdatum).HasColumnName(@"dBelegdatum").IsOptional().HasColumnType("datetime");
		// Value and open value use scale 6, while the payment column uses scale 13, so the amounts
		// can carry different numbers of decimal places.
		Property(x => x.Wert).HasColumnName(@"fWert").IsOptional().HasColumnType("numeric").HasPrecision(38,6);
		Property(x => x.Zahlung).HasColumnName(@"fZahlung").IsOptional().HasColumnType("decimal").HasPrecision(38,13);
		Property(x => x.WertOffen).HasColumnName(@"fWertOffen").IsOptional().HasColumnType("numeric").HasPrecision(38,6);
		Property(x => x.StandardWaehrungIso).HasColumnName(@"cStandardWaehrungISO").IsRequired().HasColumnType("nvarchar").HasMaxLength(20);
	}
}
}
