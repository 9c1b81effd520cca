/*
 * Maps the Rechnung_RechnungView entity onto the vRechnung view for Entity Framework 6 Code First,
 * fixing each property's column name, SQL type, nullability and size. The parameterless
 * constructor chains to the schema constructor, so the whole mapping lives in one place. Every
 * property is named explicitly, so none falls back to EF's naming conventions.
 */
using System.Data.Entity.ModelConfiguration;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Rechnung_RechnungViewConfiguration : EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.Rechnung_RechnungView>
    {
        /// <summary>
        /// Chains with the default schema "Rechnung", so the mapping resolves to
        /// Rechnung.vRechnung.
        /// </summary>
        public Rechnung_RechnungViewConfiguration() : this("Rechnung")
        {
        }

        public Rechnung_RechnungViewConfiguration(string schema)
        {
            // Plain string concatenation: schema "Rechnung" gives "Rechnung.vRechnung"; a null
            // schema concatenates as empty and gives ".vRechnung".
            ToTable(schema + ".vRechnung");
            // EF requires a key even for a view, and this composite key lists exactly the 21
            // properties marked IsRequired below, so no key part can be null. EF treats two rows
            // equal in all 21 values as one entity. Because Rowversion is part of the key, a row's
            // identity also shifts whenever its row version changes. A property added here must
            // also stay required.
            HasKey(x => new { x.RechnungId, x.Rechnungsnr, x.Erstellt, x.Valutadatum, x.Firma, x.Skonto, x.SkontoInTage, x.Mahnstop, x.Status, x.VersandlandWaehrung, x.VersandlandWaehrungsfaktor, x.Waehrung, x.Waehrungsfaktor, x.Steuereinstellung, x.IstExterneRechnung, x.ExistierendeRechnungDrucken, x.Archiv, x.RechnungStatus, x.Rowversion, x.IstEntwurf, x.Storno });

            // Identity means EF sends no value for this column on insert and reads the
            // store-generated one back.
            Property(x => x.RechnungId).HasColumnName("kRechnung").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);
            Property(x => x.BenutzerId).HasColumnName("kBenutzer").IsOptional().HasColumnType("int");
            Property(x => x.KundeId).HasColumnName("kKunde").IsOptional().HasColumnType("int");
            Property(x => x.Rechnungsnr).HasColumnName("cRechnungsnr").IsRequired().HasColumnType("nvarchar").HasMaxLength(50);
            Property(x => x.Erstellt).HasColumnName("dErstellt").IsRequired().HasColumnType("datetime");
            Property(x => x.Valutadatum).HasColumnName("dValutadatum").IsRequired().HasColumnType("datetime");
            Property(x => x.Kundennr).HasColumnName("cKundennr").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
            Property(x => x.Kundengruppe).HasColumnName("cKundengruppe").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.KundengruppeId).HasColumnName("kKundengruppe").IsOptional().HasColumnType("int");
            Property(x => x.Firma).HasColumnName("cFirma").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.FirmaHistoryId).HasColumnName("kFirmaHistory").IsOptional().HasColumnType("int");
            Property(x => x.ZahlungszielTage).HasColumnName("nZahlungszielTage").IsOptional().HasColumnType("int");
            // With precision 25 and scale 13, the column holds at most 12 digits before the
            // decimal point and 13 after. The same type is used for both currency factors.
            Property(x => x.Skonto).HasColumnName("fSkonto").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.SkontoInTage).HasColumnName("nSkontoInTage").IsRequired().HasColumnType("int");
            // bit columns hold only 0 or 1.
            Property(x => x.Mahnstop).HasColumnName("nMahnstop").IsRequired().HasColumnType("bit");
            Property(x => x.Status).HasColumnName("nStatus").IsRequired().HasColumnType("bit");
            // IsUnicode(false) with IsFixedLength yields char(2) instead of nchar. SQL Server pads
            // shorter values with trailing spaces, so a value read back can differ from the value
            // written.
            Property(x => x.VersandlandIso).HasColumnName("cVersandlandISO").IsOptional().IsUnicode(false).IsFixedLength().HasColumnType("char").HasMaxLength(2);
            Property(x => x.VersandlandBundeslandkuerzel).HasColumnName("cVersandlandBundeslandkuerzel").IsOptional().HasColumnType("nvarchar").HasMaxLength(5);
            Property(x => x.VersandlandWaehrung).HasColumnName("cVersandlandWaehrung").IsRequired().IsUnicode(false).IsFixedLength().HasColumnType("char").HasMaxLength(3);
            Property(x => x.VersandlandWaehrungsfaktor).HasColumnName("fVersandlandWaehrungsfaktor").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Waehrung).HasColumnName("cWaehrung").IsRequired().IsUnicode(false).IsFixedLength().HasColumnType("char").HasMaxLength(3);
            Property(x => x.Waehrungsfaktor).HasColumnName("fWaehrungsfaktor").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.ZahlungsartId).HasColumnName("kZahlungsart").IsOptional().HasColumnType("int");
            Property(x => x.Zahlungsart).HasColumnName("cZahlungsart").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.SpracheId).HasColumnName("kSprache").IsOptional().HasColumnType("int");
            Property(x => x.FarbeId).HasColumnName("kFarbe").IsOptional().HasColumnType("int");
            Property(x => x.Steuereinstellung).HasColumnName("nSteuereinstellung").IsRequired().HasColumnType("int");
            Property(x => x.UstId).HasColumnName("cUstId").IsOptional().HasColumnType("nvarchar").HasMaxLength(25);
            // tinyint limits stored values to the range 0 to 255.
            Property(x => x.IstExterneRechnung).HasColumnName("nIstExterneRechnung").IsRequired().HasColumnType("tinyint");
            Property(x => x.ExistierendeRechnungDrucken).HasColumnName("nExistierendeRechnungDrucken").IsRequired().HasColumnType("bit");
            Property(x => x.Archiv).HasColumnName("nArchiv").IsRequired().HasColumnType("bit");
            Property(x => x.Versandart).HasColumnName("cVersandart").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Leistungsdatum).HasColumnName("dLeistungsdatum").IsOptional().HasColumnType("datetime");
            Property(x => x.RechnungStatus).HasColumnName("nRechnungStatus").IsRequired().HasColumnType("tinyint");
            // IsRowVersion makes this 8-byte timestamp a concurrency token. EF adds it to the
            // WHERE clause of updates and deletes, so a changed row version makes the save fail.
            // Computed means EF never writes it and re-reads it after saving.
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Computed);
            Property(x => x.PlattformId).HasColumnName("kPlattform").IsOptional().HasColumnType("int");
            Property(x => x.ExterneAuftragsnummer).HasColumnName("cExterneAuftragsnummer").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
            Property(x => x.VersandArtId).HasColumnName("kVersandArt").IsOptional().HasColumnType("int");
            Property(x => x.IstEntwurf).HasColumnName("nIstEntwurf").IsRequired().HasColumnType("bit");
            Property(x => x.Storno).HasColumnName("nStorno").IsRequired().HasColumnType("bit");
            Property(x => x.KundeUstId).HasColumnName("cKundeUstId").IsOptional().HasColumnType("nvarchar").HasMaxLength(20);
            Property(x => x.ShopId).HasColumnName("kShop").IsOptional().HasColumnType("int");
            Property(x => x.EbayUsername).HasColumnName("cEbayUsername").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // Like every IsOptional property here, this nullable int stays outside the key, so a
            // null value does not break entity identity.
            Property(x => x.Debitorennr).HasColumnName("nDebitorennr").IsOptional().HasColumnType("int");
        }
    }
}
