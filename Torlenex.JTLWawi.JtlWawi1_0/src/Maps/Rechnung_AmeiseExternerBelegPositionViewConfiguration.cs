/*
 * Maps an entity class onto the database view vAmeiseExternerBelegPosition for Entity Framework 6.
 * It names the view, declares a composite key, and gives each property its column name, SQL type,
 * nullability and size. The parameterless constructor passes "Rechnung" to the schema constructor,
 * so both routes run the same mapping. The settings take effect once the configuration is added to
 * a model's configurations.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
  using System.ComponentModel.DataAnnotations; 
  using System.ComponentModel.DataAnnotations.Schema; 
  using System.Data.Entity; 
  using System.Data.Entity.Infrastructure; 
  using Catel.Data; 
  using Torlenex.JTLWawi.JtlWawi1_0.Entities; 

	/// <summary>
	///   Configuration for the Rechnung.vAmeiseExternerBelegPosition Entity class.
	/// </summary>
	public class Rechnung_AmeiseExternerBelegPositionViewConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<Rechnung_AmeiseExternerBelegPositionView>
  	{
	/// <summary>
	/// Uses "Rechnung" as the schema, so the mapped name becomes
	/// Rechnung.vAmeiseExternerBelegPosition.
	/// </summary>
	public Rechnung_AmeiseExternerBelegPositionViewConfiguration()
    : this("Rechnung")
	{
	}

	/// <summary>
	/// The schema string is joined to the view name with a dot and is neither checked nor quoted,
	/// so it must be a plain schema name.
	/// </summary>
	public Rechnung_AmeiseExternerBelegPositionViewConfiguration(string schema)
	{
		    ToTable(schema + ".vAmeiseExternerBelegPosition");
            // Seven columns together form the entity key. EF tracks one object per distinct key
            // combination, so within a context two view rows that are equal in all seven columns
            // come back as the same entity. Every key column is mapped IsRequired, because EF does
            // not accept null key values.
            HasKey(x => new { x.ExternerBelegTransaktionId,x.VersandlandIso,x.VersandlandWaehrung,x.VersandlandWaehrungsfaktor,x.WaehrungIso,x.Waehrungsfaktor,x.LieferlandIso });

            // This is the only identifier in the key, so rows for one transaction are told apart
            // by the country, currency and factor values that follow.
            Property(x => x.ExternerBelegTransaktionId)
                .HasColumnName(@"kExternerBelegTransaktion")
                .IsRequired()
                .HasColumnType("int");
            Property(x => x.Schluesselnummer)
                .HasColumnName(@"nSchluesselnummer")
                .IsOptional()
                .HasColumnType("int");
            Property(x => x.Steuerkonto)
                .HasColumnName(@"cSteuerkonto")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(10);
            Property(x => x.Skontokonto)
                .HasColumnName(@"cSkontokonto")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(10);
            Property(x => x.Steuerschluessel)
                .HasColumnName(@"cSteuerschluessel")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);
            // decimal(25,13) allows 12 digits before the point and 13 after, so
            // 123456789012.1234567890123 is the widest value that fits.
            Property(x => x.MwStSatz)
                .HasColumnName(@"fMwStSatz")
                .IsOptional()
                .HasColumnType("decimal")
                .HasPrecision(25,13);
            // The nchar type with IsFixedLength holds exactly two characters, for example "DE",
            // and SQL Server pads a shorter value with spaces.
            Property(x => x.VersandlandIso)
                .HasColumnName(@"cVersandlandISO")
                .IsRequired()
                .IsFixedLength()
                .HasColumnType("nchar")
                .HasMaxLength(2);
            // The currency columns are three characters, for example "EUR", while the country
            // columns are two.
            Property(x => x.VersandlandWaehrung)
                .HasColumnName(@"cVersandlandWaehrung")
                .IsRequired()
                .IsFixedLength()
                .HasColumnType("nchar")
                .HasMaxLength(3);
            // Because this factor is part of the key, the same transaction and currency with a
            // different factor becomes a separate entity.
            Property(x => x.VersandlandWaehrungsfaktor)
                .HasColumnName(@"fVersandlandWaehrungsfaktor")
                .IsRequired()
                .HasColumnType("decimal")
                .HasPrecision(25,13);
            Property(x => x.WaehrungIso)
                .HasColumnName(@"cWaehrungISO")
                .IsRequired()
                .IsFixedLength()
                .HasColumnType("nchar")
                .HasMaxLength(3);
            Property(x => x.Waehrungsfaktor)
                .HasColumnName(@"fWaehrungsfaktor")
                .IsRequired()
                .HasColumnType("decimal")
                .HasPrecision(25,13);
            // The amount columns use decimal(28,2): up to 26 integer digits and only two decimal
            // places, unlike the 13 places of the rate and factor columns.
            Property(x => x.BetragBrutto)
                .HasColumnName(@"fBetragBrutto")
                .IsOptional()
                .HasColumnType("decimal")
                .HasPrecision(28,2);
            Property(x => x.BetragNetto)
                .HasColumnName(@"fBetragNetto")
                .IsOptional()
                .HasColumnType("decimal")
                .HasPrecision(28,2);
            Property(x => x.BetragUst)
                .HasColumnName(@"fBetragUst")
                .IsOptional()
                .HasColumnType("decimal")
                .HasPrecision(28,2);
            Property(x => x.BetragBruttoMitFaktor)
                .HasColumnName(@"fBetragBruttoMitFaktor")
                .IsOptional()
                .HasColumnType("decimal")
                .HasPrecision(28,2);
            Property(x => x.BetragNettoMitFaktor)
                .HasColumnName(@"fBetragNettoMitFaktor")
                .IsOptional()
                .HasColumnType("decimal")
                .HasPrecision(28,2);
            Property(x => x.BetragUstMitFaktor)
                .HasColumnName(@"fBetragUstMitFaktor")
                .IsOptional()
                .HasColumnType("decimal")
                .HasPrecision(28,2);
            // This column is declared last but belongs to the key, so it is required and fixed at
            // two characters like VersandlandIso.
            Property(x => x.LieferlandIso)
                .HasColumnName(@"cLieferlandIso")
                .IsRequired()
                .IsFixedLength()
                .HasColumnType("nchar")
                .HasMaxLength(2);
        }
    }
}
