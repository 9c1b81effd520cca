/*
 * Maps the Rechnung_RechnungView entity onto the vRechnung view for Entity Framework 6 code-first.
 * The only state is the fluent configuration built in the constructors. The parameterless
 * constructor delegates to the schema overload, which qualifies the view name, declares a
 * composite key and binds every property to its column name, SQL type, nullability and size.
 * Entity Framework reads this configuration once the instance is added to a model builder, so
 * changes here affect every query against the view.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.Data.Entity.ModelConfiguration;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Rechnung_RechnungViewConfiguration : EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.Rechnung_RechnungView>
    {
        /// <summary>
        /// Chains to the schema overload with "Rechnung", so the mapped object becomes
        /// "Rechnung.vRechnung".
        /// </summary>
        public Rechnung_RechnungViewConfiguration()
            : this("Rechnung")
        {
        }

        /// <summary>
        /// The schema is concatenated as given, without checks; a null schema yields ".vRechnung"
        /// because C# string concatenation treats null as empty.
        /// </summary>
        public Rechnung_RechnungViewConfiguration(string schema)
        {
            this.ToTable(schema + ".vRechnung");
            // The key combines 22 columns, and each of them is marked IsRequired below, because
            // Entity Framework rejects nullable key members. Two rows are the same tracked entity
            // only if all 22 values match. Because Rowversion is part of the key, a row whose
            // version changes no longer matches the key of an instance already tracked.
            this.HasKey(x => new
            {
                RechnungId = x.RechnungId,
                Rechnungsnr = x.Rechnungsnr,
                Erstellt = x.Erstellt,
                Valutadatum = x.Valutadatum,
                Firma = x.Firma,
                Skonto = x.Skonto,
                SkontoInTage = x.SkontoInTage,
                Mahnstop = x.Mahnstop,
                Status = x.Status,
                VersandlandWaehrung = x.VersandlandWaehrung,
                VersandlandWaehrungsfaktor = x.VersandlandWaehrungsfaktor,
                Waehrung = x.Waehrung,
                Waehrungsfaktor = x.Waehrungsfaktor,
                Steuereinstellung = x.Steuereinstellung,
                IstExterneRechnung = x.IstExterneRechnung,
                ExistierendeRechnungDrucken = x.ExistierendeRechnungDrucken,
                Archiv = x.Archiv,
                RechnungStatus = x.RechnungStatus,
                Rowversion = x.Rowversion,
                IstEntwurf = x.IstEntwurf,
                Storno = x.Storno,
                IstDropshipping = x.IstDropshipping
            });
            // Identity tells Entity Framework to leave this value out of INSERT statements and
            // read back the value the database assigns.
            this.Property(x => x.RechnungId).HasColumnName("kRechnung").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);
            this.Property(x => x.BenutzerId).HasColumnName("kBenutzer").IsOptional().HasColumnType("int");
            this.Property(x => x.KundeId).HasColumnName("kKunde").IsOptional().HasColumnType("int");
            // nvarchar(50) caps the number at 50 characters; Entity Framework validation rejects
            // longer values before saving.
            this.Property(x => x.Rechnungsnr).HasColumnName("cRechnungsnr").IsRequired().HasColumnType("nvarchar").HasMaxLength(50);
            this.Property(x => x.Erstellt).HasColumnName("dErstellt").IsRequired().HasColumnType("datetime");
            this.Property(x => x.Valutadatum).HasColumnName("dValutadatum").IsRequired().HasColumnType("datetime");
            this.Property(x => x.Kundennr).HasColumnName("cKundennr").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
            this.Property(x => x.Kundengruppe).HasColumnName("cKundengruppe").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            this.Property(x => x.KundengruppeId).HasColumnName("kKundengruppe").IsOptional().HasColumnType("int");
            this.Property(x => x.Firma).HasColumnName("cFirma").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
            this.Property(x => x.FirmaHistoryId).HasColumnName("kFirmaHistory").IsOptional().HasColumnType("int");
            this.Property(x => x.ZahlungszielTage).HasColumnName("nZahlungszielTage").IsOptional().HasColumnType("int");
            // decimal(25,13) allows 25 digits, 13 of them after the point, so at most 12 before
            // it; for example 123456789012.5 fits, while 1234567890123 does not.
            this.Property(x => x.Skonto).HasColumnName("fSkonto").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            this.Property(x => x.SkontoInTage).HasColumnName("nSkontoInTage").IsRequired().HasColumnType("int");
            // SQL bit columns map to Boolean properties; the same holds for every other bit
            // mapping below.
            this.Property(x => x.Mahnstop).HasColumnName("nMahnstop").IsRequired().HasColumnType("bit");
            this.Property(x => x.Status).HasColumnName("nStatus").IsRequired().HasColumnType("bit");
            // char(2), fixed length and non-Unicode: the value is stored as ANSI text, and SQL
            // Server pads shorter values with spaces to exactly two characters.
            this.Property(x => x.VersandlandIso).HasColumnName("cVersandlandISO").IsOptional().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(2);
            this.Property(x => x.VersandlandBundeslandkuerzel).HasColumnName("cVersandlandBundeslandkuerzel").IsOptional().HasColumnType("nvarchar").HasMaxLength(5);
            // Fixed char(3) without Unicode, as with Waehrung below; unlike VersandlandIso it is
            // required and therefore part of the key.
            this.Property(x => x.VersandlandWaehrung).HasColumnName("cVersandlandWaehrung").IsRequired().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(3);
            this.Property(x => x.VersandlandWaehrungsfaktor).HasColumnName("fVersandlandWaehrungsfaktor").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            this.Property(x => x.Waehrung).HasColumnName("cWaehrung").IsRequired().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(3);
            this.Property(x => x.Waehrungsfaktor).HasColumnName("fWaehrungsfaktor").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            this.Property(x => x.ZahlungsartId).HasColumnName("kZahlungsart").IsOptional().HasColumnType("int");
            this.Property(x => x.Zahlungsart).HasColumnName("cZahlungsart").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            this.Property(x => x.SpracheId).HasColumnName("kSprache").IsOptional().HasColumnType("int");
            this.Property(x => x.FarbeId).HasColumnName("kFarbe").IsOptional().HasColumnType("int");
            this.Property(x => x.Steuereinstellung).HasColumnName("nSteuereinstellung").IsRequired().HasColumnType("int");
            this.Property(x => x.UstId).HasColumnName("cUstId").IsOptional().HasColumnType("nvarchar").HasMaxLength(25);
            // SQL tinyint holds only 0 to 255, so larger values cannot be stored; the same range
            // applies to RechnungStatus.
            this.Property(x => x.IstExterneRechnung).HasColumnName("nIstExterneRechnung").IsRequired().HasColumnType("tinyint");
            this.Property(x => x.ExistierendeRechnungDrucken).HasColumnName("nExistierendeRechnungDrucken").IsRequired().HasColumnType("bit");
            this.Property(x => x.Archiv).HasColumnName("nArchiv").IsRequired().HasColumnType("bit");
            this.Property(x => x.Versandart).HasColumnName("cVersandart").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // Unlike Erstellt and Valutadatum, this datetime is optional and kept out of the key.
            this.Property(x => x.Leistungsdatum).HasColumnName("dLeistungsdatum").IsOptional().HasColumnType("datetime");
            this.Property(x => x.RechnungStatus).HasColumnName("nRechnungStatus").IsRequired().HasColumnType("tinyint");
            // As a row version this eight-byte timestamp acts as a concurrency token: Entity
            // Framework adds its original value to the WHERE clause of updates and deletes and
            // raises a concurrency exception when no row matches. Computed makes Entity Framework
            // read the new value back after each save instead of writing it.
            this.Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Computed);
            this.Property(x => x.PlattformId).HasColumnName("kPlattform").IsOptional().HasColumnType("int");
            this.Property(x => x.ExterneAuftragsnummer).HasColumnName("cExterneAuftragsnummer").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
            this.Property(x => x.VersandArtId).HasColumnName("kVersandArt").IsOptional().HasColumnType("int");
            this.Property(x => x.IstEntwurf).HasColumnName("nIstEntwurf").IsRequired().HasColumnType("bit");
            this.Property(x => x.Storno).HasColumnName("nStorno").IsRequired().HasColumnType("bit");
            this.Property(x => x.KundeUstId).HasColumnName("cKundeUstId").IsOptional().HasColumnType("nvarchar").HasMaxLength(20);
            this.Property(x => x.IstDropshipping).HasColumnName("nIstDropshipping").IsRequired().HasColumnType("bit");
            this.Property(x => x.ShopId).HasColumnName("kShop").IsOptional().HasColumnType("int");
            this.Property(x => x.EbayUsername).HasColumnName("cEbayUsername").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // An optional int column, so it stays outside the composite key like every other
            // IsOptional property.
            this.Property(x => x.Debitorennr).HasColumnName("nDebitorennr").IsOptional().HasColumnType("int");
        }
    }
}
