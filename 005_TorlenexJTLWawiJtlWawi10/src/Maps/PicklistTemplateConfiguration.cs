/*
 * Describes to Entity Framework 6 how the PicklistTemplate entity is stored in the
 * tPicklisteVorlage table of a chosen schema. The parameterless constructor forwards to the schema
 * constructor with dbo. That constructor sets the table and key, then maps each property to its
 * column name, store type, nullability and size. It finishes by calling InitializePartial, so
 * anything done there runs after all the mappings above. Together these settings decide which
 * columns Entity Framework reads, writes and requires.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.Modell.Warehouse;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps;

public class PicklistTemplateConfiguration : EntityTypeConfiguration<JTLWawi.JtlWawi1_0.Entities.PicklistTemplate>
{
    /// <summary>
    /// Lets callers register the map without naming a schema; the table then resolves to
    /// dbo.tPicklisteVorlage.
    /// </summary>
    public PicklistTemplateConfiguration()
        : this("dbo")
    {
    }

    /// <summary>
    /// The schema is joined to the table name with a dot, so passing "wms" maps the entity to
    /// wms.tPicklisteVorlage.
    /// </summary>
    public PicklistTemplateConfiguration(string schema)
    {
        // Entity Framework 6 splits this dotted name into its schema part and its table part.
        ToTable(schema + ".tPicklisteVorlage");
        HasKey(x => x.PicklisteVorlageId);

        // The database assigns this key on insert, and Entity Framework reads it back after
        // saving. Until then a new entity carries the int default of 0, so the key cannot tell new
        // templates apart before saving.
        Property(x => x.PicklisteVorlageId).HasColumnName(@"kPicklisteVorlage").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
        Property(x => x.PicklisteId).HasColumnName(@"kPickliste").IsOptional().HasColumnType("int");
        // The intbool store type name is passed through as written. Every column using it in this
        // map is marked required.
        Property(x => x.IstVorlage).HasColumnName(@"nIstVorlage").IsRequired().HasColumnType("intbool");
        Property(x => x.AnzahlBestellungen).HasColumnName(@"nAnzahlBestellungen").IsOptional().HasColumnType("int");
        Property(x => x.BestellNrId).HasColumnName(@"kBestellNr").IsOptional().HasColumnType("int");
        Property(x => x.AnzahlArtikelAuftragMax).HasColumnName(@"nAnzahlArtikelAuftragMax").IsOptional().HasColumnType("int");
        Property(x => x.AnzahlArtikelAuftragMin).HasColumnName(@"nAnzahlArtikelAuftragMin").IsOptional().HasColumnType("int");
        Property(x => x.Teillieferungen).HasColumnName(@"nTeillieferungen").IsRequired().HasColumnType("intbool");
        // With precision 28 and scale 14, there are 14 digits before the decimal point and 14
        // after, so the largest value is 99,999,999,999,999.99999999999999.
        Property(x => x.TeillieferungenWert).HasColumnName(@"fTeillieferungenWert").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
        // Unlike the weight range below, both ends of the box range are nullable, so either bound
        // may be absent.
        Property(x => x.BoxenVon).HasColumnName(@"nBoxenVon").IsOptional().HasColumnType("int");
        Property(x => x.BoxenBis).HasColumnName(@"nBoxenBis").IsOptional().HasColumnType("int");
        Property(x => x.EinArtikelPickliste).HasColumnName(@"nEinArtikelPickliste").IsRequired().HasColumnType("intbool");
        // Both weight bounds are required decimals with the same precision, so a template always
        // stores a weight range. Nothing in this map checks that the lower bound is below the
        // upper one.
        Property(x => x.GewichtVon).HasColumnName(@"fGewichtVon").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
        Property(x => x.GewichtBis).HasColumnName(@"fGewichtBis").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
        // A tinyint column holds values 0 to 255 in SQL Server, so Sortierung cannot store
        // negative or larger numbers.
        Property(x => x.Sortierung).HasColumnName(@"nSortierung").IsOptional().HasColumnType("tinyint");
        // Non-Unicode varchar stores text in the column's code page. Characters outside that page
        // cannot be kept as written.
        Property(x => x.Kommentar).HasColumnName(@"cKommentar").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
        Property(x => x.VonDatum).HasColumnName(@"dVonDatum").IsOptional().HasColumnType("datetime");
        Property(x => x.BisDatum).HasColumnName(@"dBisDatum").IsOptional().HasColumnType("datetime");
        Property(x => x.BenutzerId).HasColumnName(@"kBenutzer").IsOptional().HasColumnType("int");
        Property(x => x.Angelegt).HasColumnName(@"dAngelegt").IsOptional().HasColumnType("datetime");
        // VersandartNr and Warengruppen allow 4000 characters, the widest text columns in this
        // map; the others range from 64 to 3000.
        Property(x => x.VersandartNr).HasColumnName(@"cVersandartNr").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(4000);
        Property(x => x.Shops).HasColumnName(@"cShops").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
        Property(x => x.Plattformen).HasColumnName(@"cPlattformen").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
        Property(x => x.WarenlagerId).HasColumnName(@"kWarenlager").IsOptional().HasColumnType("int");
        Property(x => x.Name).HasColumnName(@"cName").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(64);
        Property(x => x.WePlatzReservieren).HasColumnName(@"nWEPlatzReservieren").IsRequired().HasColumnType("intbool");
        Property(x => x.QuickSlot).HasColumnName(@"nQuickSlot").IsOptional().HasColumnType("int");
        Property(x => x.Warengruppen).HasColumnName(@"cWarengruppen").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(4000);
        Property(x => x.RollendeKommissionierungPickwagenId).HasColumnName(@"kRollendeKommissionierungPickwagen").IsOptional().HasColumnType("int");
        Property(x => x.BestellungWmsFreigabe).HasColumnName(@"nBestellungWMSFreigabe").IsRequired().HasColumnType("intbool");
        // Unlike the nullable per-order article bounds above, MaxAnzahlArtikel is a required int,
        // so every template stores a value.
        Property(x => x.MaxAnzahlArtikel).HasColumnName(@"nMaxAnzahlArtikel").IsRequired().HasColumnType("int");
        Property(x => x.LadenlokalEinbeziehen).HasColumnName(@"nLadenlokalEinbeziehen").IsRequired().HasColumnType("intbool");
        Property(x => x.NichtBezahltVorkommissionieren).HasColumnName(@"nNichtBezahltVorkommissionieren").IsRequired().HasColumnType("intbool");
        Property(x => x.NichtBezahltAutomatischAufVorkommi).HasColumnName(@"nNichtBezahltAutomatischAufVorkommi").IsRequired().HasColumnType("intbool");
        Property(x => x.Lieferlaender).HasColumnName(@"cLieferlaender").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(3000);
        Property(x => x.Lagerbereiche).HasColumnName(@"cLagerbereiche").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(3000);
        Property(x => x.PreisAuftragMax).HasColumnName(@"fPreisAuftragMax").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
        Property(x => x.PreisAuftragMin).HasColumnName(@"fPreisAuftragMin").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
        Property(x => x.Auftragkennzeichnung).HasColumnName(@"cAuftragkennzeichnung").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
        Property(x => x.Firmen).HasColumnName(@"cFirmen").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(1000);
        Property(x => x.Kundengruppen).HasColumnName(@"cKundengruppen").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(3000);
        Property(x => x.Versandklassen).HasColumnName(@"cVersandklassen").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(3000);
        Property(x => x.Zahlungsarten).HasColumnName(@"cZahlungsarten").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(3000);
        Property(x => x.EnthaeltArtAusWarengruppe).HasColumnName(@"nEnthaeltArtAusWarengruppe").IsRequired().HasColumnType("intbool");
        Property(x => x.AlleOhneWarengruppe).HasColumnName(@"nAlleOhneWarengruppe").IsRequired().HasColumnType("intbool");
        Property(x => x.AlleOhneVersandart).HasColumnName(@"nAlleOhneVersandart").IsRequired().HasColumnType("intbool");
        Property(x => x.AlleOhneZahlungsart).HasColumnName(@"nAlleOhneZahlungsart").IsRequired().HasColumnType("intbool");
        Property(x => x.DirektVerpacken).HasColumnName(@"nDirektVerpacken").IsRequired().HasColumnType("intbool");
        Property(x => x.Benutzer).HasColumnName(@"cBenutzer").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(3000);
        Property(x => x.Sortenrein).HasColumnName(@"nSortenrein").IsRequired().HasColumnType("intbool");
        // The explicit type argument picks the struct overload for the NPicklistOrderType
        // property. Its value is then stored in a tinyint column limited to 0 to 255.
        Property<NPicklistOrderType>(x => x.AuftragsArt).HasColumnName(@"nAuftragsArt").IsRequired().HasColumnType("tinyint");
        Property(x => x.MhdHandling).HasColumnName(@"nMHDHandling").IsRequired().HasColumnType("tinyint");
        Property(x => x.MhdMinHaltbarkeit).HasColumnName(@"nMHDMinHaltbarkeit").IsRequired().HasColumnType("int");
        // Each width, height and length bound is a required int column. The Von and Bis values are
        // stored independently, with no ordering enforced here.
        Property(x => x.ArtikelBreiteVon).HasColumnName(@"nArtikelBreiteVon").IsRequired().HasColumnType("int");
        Property(x => x.ArtikelBreiteBis).HasColumnName(@"nArtikelBreiteBis").IsRequired().HasColumnType("int");
        Property(x => x.ArtikelHoeheVon).HasColumnName(@"nArtikelHoeheVon").IsRequired().HasColumnType("int");
        Property(x => x.ArtikelHoeheBis).HasColumnName(@"nArtikelHoeheBis").IsRequired().HasColumnType("int");
        Property(x => x.ArtikelLaengeVon).HasColumnName(@"nArtikelLaengeVon").IsRequired().HasColumnType("int");
        Property(x => x.ArtikelLaengeBis).HasColumnName(@"nArtikelLaengeBis").IsRequired().HasColumnType("int");
        Property(x => x.MobilerPacktisch).HasColumnName(@"nMobilerPacktisch").IsRequired().HasColumnType("intbool");
        Property(x => x.BoxenNurGanzeStuecklistenAufPl).HasColumnName(@"nBoxenNurGanzeStuecklistenAufPL").IsRequired().HasColumnType("tinyint");
        // The two volume bounds are the only bigint columns in this map, so they reach up to
        // 9,223,372,036,854,775,807.
        Property(x => x.AuftragsVolumenVon).HasColumnName(@"nAuftragsVolumenVon").IsRequired().HasColumnType("bigint");
        Property(x => x.AuftragsVolumenBis).HasColumnName(@"nAuftragsVolumenBis").IsRequired().HasColumnType("bigint");
        Property(x => x.OhneVolumenAusschliessen).HasColumnName(@"nOhneVolumenAusschliessen").IsRequired().HasColumnType("tinyint");
        Property(x => x.StuecklisteVonGleichenPlatz).HasColumnName(@"nStuecklisteVonGleichenPlatz").IsRequired().HasColumnType("tinyint");
        Property(x => x.MobileAppPicklistenVorlage).HasColumnName(@"nMobileAppPicklistenVorlage").IsRequired().HasColumnType("tinyint");
        Property(x => x.RetourenplatzReservieren).HasColumnName(@"nRetourenplatzReservieren").IsRequired().HasColumnType("intbool");
        Property(x => x.NachschubPickenLast).HasColumnName(@"nNachschubPickenLast").IsRequired().HasColumnType("tinyint");
        Property(x => x.PlatzPrioBeruecksichtigen).HasColumnName(@"nPlatzPrioBeruecksichtigen").IsRequired().HasColumnType("tinyint");
        // The origin template reference is a nullable int, so a template may have no recorded
        // origin.
        Property(x => x.PicklistenVorlageUrsprungId).HasColumnName(@"kPicklistenVorlageUrsprung").IsOptional().HasColumnType("int");
        Property(x => x.EnthaeltArtAusEigeneFelder).HasColumnName(@"nEnthaeltArtAusEigeneFelder").IsRequired().HasColumnType("tinyint");
        Property(x => x.EnthaeltArtArtikelZustand).HasColumnName(@"nEnthaeltArtArtikelZustand").IsRequired().HasColumnType("tinyint");
        Property(x => x.NurAusgewaehlteVersandartenAnzeigen).HasColumnName(@"nNurAusgewaehlteVersandartenAnzeigen").IsRequired().HasColumnType("tinyint");
        // AuftragsPrio is stored as non-Unicode text of up to 512 characters.
        Property(x => x.AuftragsPrio).HasColumnName(@"cAuftragsPrio").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(512);
        Property(x => x.StuecklisteNurWennAlleAufPlatz).HasColumnName(@"nStuecklisteNurWennAlleAufPlatz").IsRequired().HasColumnType("tinyint");
        Property(x => x.AngebrocheneBoxenImmerVervollstaendigen).HasColumnName(@"nAngebrocheneBoxenImmerVervollstaendigen").IsRequired().HasColumnType("tinyint");
        // IsRowVersion makes this eight-byte timestamp a concurrency token. Updates and deletes
        // include its loaded value in their WHERE clause, so a row changed by someone else affects
        // no rows and Entity Framework raises DbUpdateConcurrencyException.
        Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        
        // Called after every column is mapped, so settings made inside InitializePartial for a
        // property replace the ones configured above.
        InitializePartial();
    }
    
    private void InitializePartial()
    {
    }
}
