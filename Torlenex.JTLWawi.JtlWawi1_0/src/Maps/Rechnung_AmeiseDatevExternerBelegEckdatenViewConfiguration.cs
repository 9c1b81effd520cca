/*
 * Maps a read-only view entity onto the vAmeiseDatevExternerBelegEckdaten view with Entity
 * Framework 6 fluent configuration. The view lives in the Rechnung schema unless the caller passes
 * another schema. Because a view has no primary key, the key is put together from the columns
 * marked required. Each property's column name, SQL type, length and nullability are stated
 * explicitly.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
  using System.ComponentModel.DataAnnotations.Schema;
  using System.Data.Entity.ModelConfiguration;
  using Torlenex.JTLWawi.JtlWawi1_0.Entities;

  // vAmeiseDatevExternerBelegEckdaten
  public class Rechnung_AmeiseDatevExternerBelegEckdatenViewConfiguration : EntityTypeConfiguration<Rechnung_AmeiseDatevExternerBelegEckdatenView>
  {
  	/// <summary>
  	/// With the default, the mapped name becomes "Rechnung.vAmeiseDatevExternerBelegEckdaten".
  	/// </summary>
  	public Rechnung_AmeiseDatevExternerBelegEckdatenViewConfiguration()
  		: this("Rechnung")
  	{
  	}
  
    public Rechnung_AmeiseDatevExternerBelegEckdatenViewConfiguration(string schema)
    {
      ToTable(schema + ".vAmeiseDatevExternerBelegEckdaten");
      // All seven key members are mapped as required, and no optional column is part of the key.
      // Two rows that agree on all seven collapse into one tracked entity.
      HasKey(x => new { x.ExternerBelegId, x.ExternerBelegTransaktionId, x.Belegnr, x.FirmaHistoryId, x.TransaktionsdatumUtc, x.VersandlandIso, x.Rechnungsadresse });

      Property(x => x.ExternerBelegId).HasColumnName(@"kExternerBeleg").IsRequired().HasColumnType("int");
      Property(x => x.ExternerBelegTransaktionId).HasColumnName(@"kExternerBelegTransaktion").IsRequired().HasColumnType("int");
      Property(x => x.Belegnr).HasColumnName(@"cBelegnr").IsRequired().HasColumnType("nvarchar").HasMaxLength(50);
      Property(x => x.FirmaHistoryId).HasColumnName(@"kFirmaHistory").IsRequired().HasColumnType("int");
      Property(x => x.TransaktionsdatumUtc).HasColumnName(@"dTransaktionsdatumUtc").IsRequired().HasColumnType("datetime2");
      Property(x => x.ExterneAuftragsnummer).HasColumnName(@"cExterneAuftragsnummer").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
      // The country code is a fixed two-character nchar, so the value is always exactly two
      // characters long.
      Property(x => x.VersandlandIso).HasColumnName(@"cVersandlandISO").IsRequired().IsFixedLength().HasColumnType("nchar").HasMaxLength(2);
      Property(x => x.ZahlungsartName).HasColumnName(@"ZahlungsartName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
      Property(x => x.Verwendungszweck).HasColumnName(@"cVerwendungszweck").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
      Property(x => x.UStId).HasColumnName(@"cUStId").IsOptional().HasColumnType("nvarchar").HasMaxLength(25);
      Property(x => x.Rechnungsadresse).HasColumnName(@"cRechnungsadresse").IsRequired().HasColumnType("nvarchar").HasMaxLength(100);
      Property(x => x.KundenName).HasColumnName(@"cKundenName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
      Property(x => x.RechnungsadresseUstid).HasColumnName(@"cRechnungsadresseUSTID").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
      Property(x => x.KundeId).HasColumnName(@"kKunde").IsOptional().HasColumnType("int");
      Property(x => x.Hinweis).HasColumnName(@"cHinweis").IsOptional().HasColumnType("nvarchar").HasMaxLength(2000);
      Property(x => x.DebitorenNr).HasColumnName(@"nDebitorenNr").IsOptional().HasColumnType("int");
      Property(x => x.Bezugsbelegnr).HasColumnName(@"cBezugsbelegnr").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
      // The Bezug dates are optional because not every document has a related document.
      Property(x => x.BezugTransaktionsdatumUtc).HasColumnName(@"dBezugTransaktionsdatumUtc").IsOptional().HasColumnType("datetime2");
      // This date uses the older datetime type, while the two UTC dates use datetime2.
      Property(x => x.BezugTransaktionsdatumWawi).HasColumnName(@"dBezugTransaktionsdatumWawi").IsOptional().HasColumnType("datetime");
    }
  }

}
