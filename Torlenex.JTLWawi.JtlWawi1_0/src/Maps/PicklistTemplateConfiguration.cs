/*
 * Maps the PicklistTemplate entity to its table for Entity Framework 6. It names the table and
 * key, then sets each mapped property's column name, nullability and SQL Server store type, plus
 * length or precision where given. Nothing here reads or writes data. Once an instance is
 * registered with the model builder, this metadata shapes every query, insert and update of the
 * entity. The schema string is the only input, and InitializePartial runs after all mappings so it
 * gets the last word on any setting.
 */
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using Torlenex.JTLWawi.Modell.Warehouse;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    /// <summary>
    /// The generic argument binds every Property lambda below to PicklistTemplate, so renaming an
    /// entity property breaks compilation here instead of failing at runtime.
    /// </summary>
    public class PicklistTemplateConfiguration : EntityTypeConfiguration<PicklistTemplate>
    {
        /// <summary>
        /// Delegates to the schema overload with "dbo", so the table resolves to
        /// dbo.tPicklisteVorlage.
        /// </summary>
        public PicklistTemplateConfiguration()
            : this("dbo")
        {
        }

        /// <summary>
        /// All mapping happens in this constructor. The schema is concatenated directly, so "lager"
        /// gives "lager.tPicklisteVorlage", and a null schema gives ".tPicklisteVorlage" because C#
        /// concatenation treats null as an empty string.
        /// </summary>
        public PicklistTemplateConfiguration(string schema)
        {
            // Table und Primary Key
            ToTable(schema + ".tPicklisteVorlage");
            // EF6 splits the dotted name passed to ToTable into schema and table. The key is
            // PicklisteVorlageId alone. With the Identity option below, EF leaves this column out
            // of INSERT statements and reads the generated value back into the entity after
            // SaveChanges, so new rows need no key set in code.
            HasKey(x => x.PicklisteVorlageId);

            // Properties
            Property(x => x.PicklisteVorlageId)
                .HasColumnName("kPicklisteVorlage")
                .IsRequired()
                .HasColumnType("int")
                .HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);

            // No navigation or relationship is configured in this mapping, so this and the other
            // Id columns are plain scalar columns to EF. IsOptional makes the column nullable in
            // the model.
            Property(x => x.PicklisteId)
                .HasColumnName("kPickliste")
                .IsOptional()
                .HasColumnType("int")
                ;

            // IsRequired marks the column NOT NULL. The store type name "intbool" is passed to the
            // provider exactly as written. It appears on several flag-like columns, while many
            // later flags use tinyint instead.
            Property(x => x.IstVorlage)
                .HasColumnName("nIstVorlage")
                .IsRequired()
                .HasColumnType("intbool")
                ;

            Property(x => x.AnzahlBestellungen)
                .HasColumnName("nAnzahlBestellungen")
                .IsOptional()
                .HasColumnType("int")
                ;

            Property(x => x.BestellNrId)
                .HasColumnName("kBestellNr")
                .IsOptional()
                .HasColumnType("int")
                ;

            // This Max/Min pair, like the Von/Bis and Min/Max pairs further down, is mapped as two
            // independent columns. Nothing in this mapping requires the lower bound to stay at or
            // below the upper one.
            Property(x => x.AnzahlArtikelAuftragMax)
                .HasColumnName("nAnzahlArtikelAuftragMax")
                .IsOptional()
                .HasColumnType("int")
                ;

            Property(x => x.AnzahlArtikelAuftragMin)
                .HasColumnName("nAnzahlArtikelAuftragMin")
                .IsOptional()
                .HasColumnType("int")
                ;

            Property(x => x.Teillieferungen)
                .HasColumnName("nTeillieferungen")
                .IsRequired()
                .HasColumnType("intbool")
                ;

            // decimal(25,13) keeps 13 digits after the point and 25 − 13 = 12 before it, so
            // magnitudes must stay below 10^12. A value like 1234.56789 fits as is, while any
            // digits beyond the thirteenth fractional place are not kept.
            Property(x => x.TeillieferungenWert)
                .HasColumnName("fTeillieferungenWert")
                .IsRequired()
                .HasColumnType("decimal")
                .HasPrecision(25, 13);

            Property(x => x.BoxenVon)
                .HasColumnName("nBoxenVon")
                .IsOptional()
                .HasColumnType("int")
                ;

            Property(x => x.BoxenBis)
                .HasColumnName("nBoxenBis")
                .IsOptional()
                .HasColumnType("int")
                ;

            Property(x => x.GewichtVon)
                .HasColumnName("fGewichtVon")
                .IsRequired()
                .HasColumnType("decimal")
                .HasPrecision(25, 13);

            Property(x => x.GewichtBis)
                .HasColumnName("fGewichtBis")
                .IsRequired()
                .HasColumnType("decimal")
                .HasPrecision(25, 13);

            // tinyint holds 0 to 255, so Sortierung cannot be stored as a negative number or
            // anything above 255, even though the column itself may be NULL.
            Property(x => x.Sortierung)
                .HasColumnName("nSortierung")
                .IsOptional()
                .HasColumnType("tinyint")
                ;

            // HasMaxLength sets the nvarchar size in the model. Text columns in this mapping range
            // from 32 characters up to 4000, which is the largest size SQL Server allows for a
            // sized nvarchar.
            Property(x => x.Kommentar)
                .HasColumnName("cKommentar")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(255)
                ;

            // SQL Server datetime cannot hold DateTime.MinValue and keeps only about a
            // three-hundredth of a second of precision. A non-null value must lie within its range
            // and may read back slightly rounded, while null sidesteps the range question
            // entirely.
            Property(x => x.VonDatum)
                .HasColumnName("dVonDatum")
                .IsOptional()
                .HasColumnType("datetime")
                ;

            Property(x => x.BisDatum)
                .HasColumnName("dBisDatum")
                .IsOptional()
                .HasColumnType("datetime")
                ;

            Property(x => x.BenutzerId)
                .HasColumnName("kBenutzer")
                .IsOptional()
                .HasColumnType("int")
                ;

            Property(x => x.Angelegt)
                .HasColumnName("dAngelegt")
                .IsOptional()
                .HasColumnType("datetime")
                ;

            Property(x => x.VersandartNr)
                .HasColumnName("cVersandartNr")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(4000)
                ;

            Property(x => x.Shops)
                .HasColumnName("cShops")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(255)
                ;

            Property(x => x.Plattformen)
                .HasColumnName("cPlattformen")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(255)
                ;

            Property(x => x.WarenlagerId)
                .HasColumnName("kWarenlager")
                .IsOptional()
                .HasColumnType("int")
                ;

            // Name is limited to 64 characters, one of the tighter text limits here; only Color,
            // at 32, is shorter.
            Property(x => x.Name)
                .HasColumnName("cName")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(64)
                ;

            Property(x => x.QuickSlot)
                .HasColumnName("nQuickSlot")
                .IsOptional()
                .HasColumnType("int")
                ;

            Property(x => x.Warengruppen)
                .HasColumnName("cWarengruppen")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(4000)
                ;

            Property(x => x.RollendeKommissionierungPickwagenId)
                .HasColumnName("kRollendeKommissionierungPickwagen")
                .IsOptional()
                .HasColumnType("int")
                ;

            // Required intbool flags like this one are NOT NULL, so every saved row carries an
            // explicit value for them rather than falling back to NULL.
            Property(x => x.BestellungWmsFreigabe)
                .HasColumnName("nBestellungWMSFreigabe")
                .IsRequired()
                .HasColumnType("intbool");

            Property(x => x.MaxAnzahlArtikel)
                .HasColumnName("nMaxAnzahlArtikel")
                .IsRequired()
                .HasColumnType("int");

            Property(x => x.NichtBezahltVorkommissionieren)
                .HasColumnName("nNichtBezahltVorkommissionieren")
                .IsRequired()
                .HasColumnType("intbool");

            Property(x => x.NichtBezahltAutomatischAufVorkommi)
                .HasColumnName("nNichtBezahltAutomatischAufVorkommi")
                .IsRequired()
                .HasColumnType("intbool");

            Property(x => x.Lieferlaender)
                .HasColumnName("cLieferlaender")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(3000);

            Property(x => x.Lagerbereiche)
                .HasColumnName("cLagerbereiche")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(3000);

            Property(x => x.PreisAuftragMax)
                .HasColumnName("fPreisAuftragMax")
                .IsRequired()
                .HasColumnType("decimal").HasPrecision(25, 13);

            Property(x => x.PreisAuftragMin)
                .HasColumnName("fPreisAuftragMin")
                .IsRequired()
                .HasColumnType("decimal").HasPrecision(25, 13);

            Property(x => x.Auftragkennzeichnung)
                .HasColumnName("cAuftragkennzeichnung")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);

            Property(x => x.Firmen)
                .HasColumnName("cFirmen")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(1000);

            Property(x => x.Kundengruppen)
                .HasColumnName("cKundengruppen")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(3000);

            Property(x => x.Versandklassen)
                .HasColumnName("cVersandklassen")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(3000);

            Property(x => x.Zahlungsarten)
                .HasColumnName("cZahlungsarten")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(3000);

            Property(x => x.EnthaeltArtAusWarengruppe)
                .HasColumnName("nEnthaeltArtAusWarengruppe")
                .IsRequired()
                .HasColumnType("intbool");

            Property(x => x.AlleOhneWarengruppe)
                .HasColumnName("nAlleOhneWarengruppe")
                .IsRequired()
                .HasColumnType("intbool");

            Property(x => x.AlleOhneVersandart)
                .HasColumnName("nAlleOhneVersandart")
                .IsRequired()
                .HasColumnType("intbool");

            Property(x => x.AlleOhneZahlungsart)
                .HasColumnName("nAlleOhneZahlungsart")
                .IsRequired()
                .HasColumnType("intbool");

            Property(x => x.DirektVerpacken)
                .HasColumnName("nDirektVerpacken")
                .IsRequired()
                .HasColumnType("intbool");

            Property(x => x.Benutzer)
                .HasColumnName("cBenutzer")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(3000);

            Property(x => x.Sortenrein)
                .HasColumnName("nSortenrein")
                .IsRequired()
                .HasColumnType("intbool");

            // Required tinyint columns such as this one are NOT NULL and limited to 0–255, so
            // whatever the property holds must fit into a single unsigned byte when written.
            Property(x => x.AuftragsArt)
                .HasColumnName("nAuftragsArt")
                .IsRequired()
                .HasColumnType("tinyint");

            Property(x => x.MhdHandling)
                .HasColumnName("nMHDHandling")
                .IsRequired()
                .HasColumnType("tinyint");

            Property(x => x.MhdMinHaltbarkeit)
                .HasColumnName("nMHDMinHaltbarkeit")
                .IsRequired()
                .HasColumnType("int");

            Property(x => x.ArtikelBreiteVon)
                .HasColumnName("nArtikelBreiteVon")
                .IsRequired()
                .HasColumnType("int");

            Property(x => x.ArtikelBreiteBis)
                .HasColumnName("nArtikelBreiteBis")
                .IsRequired()
                .HasColumnType("int");

            Property(x => x.ArtikelHoeheVon)
                .HasColumnName("nArtikelHoeheVon")
                .IsRequired()
                .HasColumnType("int");

            Property(x => x.ArtikelHoeheBis)
                .HasColumnName("nArtikelHoeheBis")
                .IsRequired()
                .HasColumnType("int");

            Property(x => x.ArtikelLaengeVon)
                .HasColumnName("nArtikelLaengeVon")
                .IsRequired()
                .HasColumnType("int");

            Property(x => x.ArtikelLaengeBis)
                .HasColumnName("nArtikelLaengeBis")
                .IsRequired()
                .HasColumnType("int");

            // Stored as tinyint rather than intbool, so this flag-like column is a number from 0
            // to 255. The mapping places no 0-or-1 restriction on it.
            Property(x => x.BoxenNurGanzeStuecklistenAufPl)
                .HasColumnName("nBoxenNurGanzeStuecklistenAufPL")
                .IsRequired()
                .HasColumnType("tinyint");

            // bigint gives this Von/Bis pair a 64-bit range, wider than the 32-bit int bounds used
            // for the article dimension pairs above.
            Property(x => x.AuftragsVolumenVon)
                .HasColumnName("nAuftragsVolumenVon")
                .IsRequired()
                .HasColumnType("bigint");

            Property(x => x.AuftragsVolumenBis)
                .HasColumnName("nAuftragsVolumenBis")
                .IsRequired()
                .HasColumnType("bigint");

            Property(x => x.OhneVolumenAusschliessen)
                .HasColumnName("nOhneVolumenAusschliessen")
                .IsRequired()
                .HasColumnType("tinyint");

            Property(x => x.StuecklisteVonGleichenPlatz)
                .HasColumnName("nStuecklisteVonGleichenPlatz")
                .IsRequired()
                .HasColumnType("tinyint");

            Property(x => x.MobileAppPicklistenVorlage)
                .HasColumnName("nMobileAppPicklistenVorlage")
                .IsRequired()
                .HasColumnType("tinyint");

            Property(x => x.NachschubPickenLast)
                .HasColumnName("nNachschubPickenLast")
                .IsRequired()
                .HasColumnType("tinyint");

            Property(x => x.PlatzPrioBeruecksichtigen)
                .HasColumnName("nPlatzPrioBeruecksichtigen")
                .IsRequired()
                .HasColumnType("tinyint");

            Property(x => x.PicklistenVorlageUrsprungId)
                .HasColumnName("kPicklistenVorlageUrsprung")
                .IsOptional()
                .HasColumnType("int");

            Property(x => x.EnthaeltArtAusEigeneFelder)
                .HasColumnName("nEnthaeltArtAusEigeneFelder")
                .IsRequired()
                .HasColumnType("tinyint");

            Property(x => x.EnthaeltArtArtikelZustand)
                .HasColumnName("nEnthaeltArtArtikelZustand")
                .IsRequired()
                .HasColumnType("tinyint");

            Property(x => x.NurAusgewaehlteVersandartenAnzeigen)
                .HasColumnName("nNurAusgewaehlteVersandartenAnzeigen")
                .IsRequired()
                .HasColumnType("tinyint");

            Property(x => x.AuftragsPrio)
                .HasColumnName("cAuftragsPrio")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(512);

            Property(x => x.StuecklisteNurWennAlleAufPlatz)
                .HasColumnName("nStuecklisteNurWennAlleAufPlatz")
                .IsRequired()
                .HasColumnType("tinyint");

            Property(x => x.AngebrocheneBoxenImmerVervollstaendigen)
                .HasColumnName("nAngebrocheneBoxenImmerVervollstaendigen")
                .IsRequired()
                .HasColumnType("tinyint");

            // IsRowVersion makes this 8-byte timestamp column a concurrency token. EF adds its
            // original value to the WHERE clause of each UPDATE and DELETE. If another writer
            // changed the row in the meantime, no row matches and SaveChanges throws
            // DbUpdateConcurrencyException. Computed means EF never writes this column and reloads
            // it after each insert and update, so a failed save needs the entity's current row
            // version before retrying.
            Property(x => x.Rowversion)
                .HasColumnName("bRowversion")
                .IsRequired()
                .IsFixedLength()
                .HasColumnType("timestamp")
                .HasMaxLength(8)
                .IsRowVersion()
                .HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Computed);

            // Color is the shortest text column in the mapping, at 32 characters, and may be NULL.
            Property(x => x.Color)
                .HasColumnName("cColor")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(32);

            Property(x => x.AnzahlBestellungenMin)
                .HasColumnName("nAnzahlBestellungenMin")
                .IsRequired()
                .HasColumnType("int");

            Property(x => x.PlatzTypen)
                .HasColumnName("cPlatzTypen")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(1000);

            // Unlike most tinyint columns in this mapping, this one allows NULL, so the stored
            // value is either absent or a number from 0 to 255.
            Property(x => x.PicklistenVorlageTyp)
                .HasColumnName("nPicklistenVorlageTyp")
                .IsOptional()
                .HasColumnType("tinyint");

            Property(x => x.VorlagenSetId)
                .HasColumnName("kVorlagenSet")
                .IsOptional()
                .HasColumnType("int");

            Property(x => x.AlleOhneHersteller)
                .HasColumnName("nAlleOhneHersteller")
                .IsRequired()
                .HasColumnType("tinyint");

            Property(x => x.EnthaeltHersteller)
                .HasColumnName("nEnthaeltHersteller")
                .IsRequired()
                .HasColumnType("tinyint");

            Property(x => x.AuftragsFarben)
                .HasColumnName("cAuftragsFarben")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(4000);

            Property(x => x.AlleOhneFarben)
                .HasColumnName("nAlleOhneFarben")
                .IsRequired()
                .HasColumnType("tinyint");

            Property(x => x.AdressenCheck)
                .HasColumnName("nAdressenCheck")
                .IsRequired()
                .HasColumnType("tinyint");

            // Unlike the other Id columns mapped here, WarenlagerUmlagerungId is NOT NULL, so
            // every saved row needs an integer value for it.
            Property(x => x.WarenlagerUmlagerungId)
                .HasColumnName("kWarenlagerUmlagerung")
                .IsRequired()
                .HasColumnType("int");

            Property(x => x.AlleOhneLagerbereich)
                .HasColumnName("nAlleOhneLagerbereich")
                .IsRequired()
                .HasColumnType("tinyint");

            Property(x => x.KeineOderAlleInLagerbereich)
                .HasColumnName("nKeineOderAlleInLagerbereich")
                .IsRequired()
                .HasColumnType("tinyint");

            // No HasMaxLength is given, unlike every other nvarchar column in this mapping, so
            // this is the only text column here without a length set in the model.
            Property(x => x.VorlageSerialized)
                .HasColumnName("cVorlageSerialized")
                .IsOptional()
                .HasColumnType("nvarchar");

            Property(x => x.ReservierungsFehler)
                .HasColumnName("nReservierungsFehler")
                .IsOptional()
                .HasColumnType("int");

            Property(x => x.Rechnungslaender)
                .HasColumnName("cRechnungslaender")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(4000);

            Property(x => x.BenutzerAuftrag)
                .HasColumnName("cBenutzerAuftrag")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(4000);

            Property(x => x.BenutzerAuftragAusschliessen)
                .HasColumnName("nBenutzerAuftragAusschliessen")
                .IsOptional()
                .HasColumnType("tinyint");

            Property(x => x.AutomatischErstellen)
                .HasColumnName("nAutomatischErstellen")
                .IsRequired()
                .HasColumnType("tinyint");

            Property(x => x.EnthaeltAuftragAusEigeneFelder)
                .HasColumnName("nEnthaeltAuftragAusEigeneFelder")
                .IsRequired()
                .HasColumnType("tinyint");

            // This pair lists Max before Min, the reverse of the Von/Bis pairs. Both are required
            // ints, so each saved row carries two explicit bounds.
            Property(x => x.ArtikelKuerzesteKanteMax)
                .HasColumnName("nArtikelKuerzesteKanteMax")
                .IsRequired()
                .HasColumnType("int");

            Property(x => x.ArtikelKuerzesteKanteMin)
                .HasColumnName("nArtikelKuerzesteKanteMin")
                .IsRequired()
                .HasColumnType("int");

            Property(x => x.ArtikelLaengsteKanteMax)
                .HasColumnName("nArtikelLaengsteKanteMax")
                .IsRequired()
                .HasColumnType("int");

            Property(x => x.ArtikelLaengsteKanteMin)
                .HasColumnName("nArtikelLaengsteKanteMin")
                .IsRequired()
                .HasColumnType("int");

            // A required int, so a row always stores a number here, even when the
            // AutomatischErstellen flag above is zero.
            Property(x => x.AutomatischErstellenMaxAnzahl)
                .HasColumnName("nAutomatischErstellenMaxAnzahl")
                .IsRequired()
                .HasColumnType("int");

            // Optional tinyint and optional int side by side: either may be NULL, unlike the
            // required MaxAnzahlArtikel and MinAnzahlArtikel counts.
            Property(x => x.AuftraegeChargenrein)
                .HasColumnName("nAuftraegeChargenrein")
                .IsOptional()
                .HasColumnType("tinyint");

            Property(x => x.SortenreinMaxAnzahlArtikel)
                .HasColumnName("nSortenreinMaxAnzahlArtikel")
                .IsOptional()
                .HasColumnType("int");

            Property(x => x.MinAnzahlArtikel)
                .HasColumnName("nMinAnzahlArtikel")
                .IsRequired()
                .HasColumnType("int");

            Property(x => x.LagerplatzNachMenge)
                .HasColumnName("nLagerplatzNachMenge")
                .IsRequired()
                .HasColumnType("int");

            Property(x => x.VollstaengigeImmerVorkommissionieren)
                .HasColumnName("nVollstaengigeImmerVorkommissionieren")
                .IsRequired()
                .HasColumnType("tinyint");

            Property(x => x.KeineAuftraegeVollstaendigAufPickliste)
                .HasColumnName("nKeineAuftraegeVollstaendigAufPickliste")
                .IsRequired()
                .HasColumnType("tinyint");

            Property(x => x.PicklisteFuerBenutzerAusblenden)
                .HasColumnName("nPicklisteFuerBenutzerAusblenden")
                .IsRequired()
                .HasColumnType("tinyint");

            Property(x => x.ArtikelLabelFilterModus)
                .HasColumnName("nArtikelLabelFilterModus")
                .IsOptional()
                .HasColumnType("tinyint");

            Property(x => x.PicklisteVorlageParentId)
                .HasColumnName("kPicklisteVorlageParent")
                .IsOptional()
                .HasColumnType("int");

            Property(x => x.PlaetzeOhneReservierungZuerst)
                .HasColumnName("nPlaetzeOhneReservierungZuerst")
                .IsRequired()
                .HasColumnType("tinyint");

            Property(x => x.VorschauDeaktiv)
                .HasColumnName("nVorschauDeaktiv")
                .IsRequired()
                .HasColumnType("tinyint");

            // These columns carry an n prefix but are mapped as decimal(25,13), so the prefix says
            // nothing about the type here. They share the twelve-integer-digit,
            // thirteen-fraction-digit range of the other decimal columns.
            Property(x => x.ArtikelEinzelPreisMin)
                .HasColumnName("nArtikelEinzelPreisMin")
                .IsRequired()
                .HasColumnType("decimal").HasPrecision(25, 13);

            Property(x => x.ArtikelEinzelPreisMax)
                .HasColumnName("nArtikelEinzelPreisMax")
                .IsRequired()
                .HasColumnType("decimal").HasPrecision(25, 13);

            Property(x => x.VollstaendigTeilgeliefertFifo)
                .HasColumnName("nVollstaendigTeilgeliefertFIFO")
                .IsRequired()
                .HasColumnType("tinyint");

            // smallint limits TreeSort to the range -32768 to 32767, and the column is NOT NULL.
            Property(x => x.TreeSort)
                .HasColumnName("nTreeSort")
                .IsRequired()
                .HasColumnType("smallint");

            // Runs after every mapping above. Any configuration placed in it for a property
            // already mapped overrides the earlier settings, because the later fluent call on the
            // same property wins.
            InitializePartial();
        }

        /// <summary>
        /// An empty hook; as written, the call above adds nothing to the model.
        /// </summary>
        private void InitializePartial()
        {
        }
    }
}
