/*
 * Maps the WarehouseOptions entity onto the table tWarenLagerOptionen with Entity Framework 6's
 * fluent API. Construction does all the work: it picks the schema-qualified table, declares the
 * database-generated key, and gives every scalar property its column name, nullability and store
 * type. It then adds a rowversion concurrency token and, last, calls InitializePartial, which
 * links the optional returns storage place through a foreign key mapped earlier. EF applies these
 * settings when an instance is added to a model builder's configurations, so the mapping has to
 * match the table's real layout or queries and saves fail at runtime.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using System.Data.Entity.ModelConfiguration.Configuration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using Torlenex.JTLWawi.Modell.Warehouse;
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    /// <summary>
    /// Holds mapping rules only and keeps no state of its own. Each call to Property, HasKey,
    /// ToTable or HasOptional records a rule on the inherited EntityTypeConfiguration, and EF reads
    /// those rules when it builds the model.
    /// </summary>
    public class WarehouseOptionsConfiguration
            : EntityTypeConfiguration<WarehouseOptions>
    {
        /// <summary>
        /// Uses the default schema by chaining to the schema constructor, so "dbo" gives the table
        /// name "dbo.tWarenLagerOptionen".
        /// </summary>
        public WarehouseOptionsConfiguration()
            : this("dbo")
        {
        }

        /// <summary>
        /// The schema is joined to the table name with a dot and no other checks, so a schema of
        /// "lager" maps the entity to "lager.tWarenLagerOptionen".
        /// </summary>
        public WarehouseOptionsConfiguration(string schema)
        {
            ToTable(schema + ".tWarenLagerOptionen");
            // The key is this single column, so EF tracks and identifies each options row only by
            // WarenLagerOptionenId. Two rows with the same value can't be attached to one context.
            HasKey(x => x.WarenLagerOptionenId);

            // Identity means the database assigns the value on insert and EF reads it back after
            // SaveChanges. Any value set on a new entity before the insert is not written to the
            // column.
            Property(x => x.WarenLagerOptionenId).HasColumnName(@"kWarenLagerOptionen").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            // Most flags in this list follow this pattern: required, so the column is NOT NULL,
            // with the store type name "intbool" handed to EF exactly as written. A change to the
            // CLR type of one of these properties must stay compatible with that column type.
            Property(x => x.EinlagerwagenVerwenden).HasColumnName(@"nEinlagerwagenVerwenden").IsRequired().HasColumnType("intbool");
            Property(x => x.WarenEingangDirektBuchenAktiv).HasColumnName(@"nWEDirektBuchenAktiv").IsRequired().HasColumnType("intbool");
            // Optional, so the column may hold NULL. No navigation or relationship is configured
            // for this id, so EF treats it as a plain value and not as a foreign key.
            Property(x => x.WarenLagerPlatzEingangsId).HasColumnName(@"kWarenLagerPlatzEingang").IsOptional().HasColumnType("int");
            Property(x => x.UseScannerImWe).HasColumnName(@"nUseScannerImWE").IsRequired().HasColumnType("intbool");
            Property(x => x.WarenlagerPlatzBoxenId).HasColumnName(@"kWarenlagerPlatzBoxen").IsOptional().HasColumnType("int");
            Property(x => x.WarenAusgangDirektAusWarenEingang).HasColumnName(@"nWADirektAusWE").IsRequired().HasColumnType("intbool");
            Property(x => x.WarenAusgangDirektAusWarenEingang1Artikel).HasColumnName(@"nWADirektAusWE1Artikel").IsRequired().HasColumnType("intbool");
            Property(x => x.RollendeKommissionierung).HasColumnName(@"nRollendeKommissionierung").IsRequired().HasColumnType("intbool");
            Property(x => x.EazyShipping).HasColumnName(@"nEazyShipping").IsRequired().HasColumnType("intbool");
            Property(x => x.Ueberlieferung).HasColumnName(@"nUeberlieferung").IsRequired().HasColumnType("intbool");
            Property(x => x.UeberlieferungNachfragen).HasColumnName(@"nUeberlieferungNachfragen").IsRequired().HasColumnType("intbool");
            Property(x => x.ScanInMehrereArtikel).HasColumnName(@"nScanInMehrereArtikel").IsRequired().HasColumnType("intbool");
            Property(x => x.VersandboxenProzess).HasColumnName(@"nVersandboxenProzess").IsRequired().HasColumnType("intbool");
            Property(x => x.VersandboxenProzessmitRoKo).HasColumnName(@"nVersandboxenProzessmitRoKo").IsRequired().HasColumnType("intbool");
            Property(x => x.Chargen).HasColumnName(@"nChargen").IsRequired().HasColumnType("intbool");
            Property(x => x.Mhd).HasColumnName(@"nMHD").IsRequired().HasColumnType("intbool");
            Property(x => x.WarenAusgangDirektAusWarenEingangAuchLeereBoxenBelegen).HasColumnName(@"nWADirektAusWEAuchLeereBoxenBelegen").IsRequired().HasColumnType("intbool");
            Property(x => x.WarenEingangNeuenArtikelAnlegen).HasColumnName(@"nWENeuenArtikelAnlegen").IsRequired().HasColumnType("intbool");
            // An optional id, like the place ids, and also stored without any configured
            // relationship, so EF doesn't check it against another table.
            Property(x => x.KategorieNeuerArtikelId).HasColumnName(@"kKategorieNeuerArtikel").IsOptional().HasColumnType("int");
            Property(x => x.WarenEingangOffeneBestellungsmengenZeigen).HasColumnName(@"nWEOffeneBestellungsmengenZeigen").IsRequired().HasColumnType("intbool");
            Property(x => x.VerpackenMehrMengeErlaubt).HasColumnName(@"nVerpackenMehrMengeErlaubt").IsRequired().HasColumnType("intbool");
            Property(x => x.WarenAusgangDirektAusWarenEingangAuchLeereBoxenBelegenZulauf).HasColumnName(@"nWADirektAusWEAuchLeereBoxenBelegenZulauf").IsRequired().HasColumnType("intbool");
            Property(x => x.LagerKleinerNullImWarenEingangSetzen).HasColumnName(@"nLagerKleinerNullImWESetzen").IsRequired().HasColumnType("intbool");
            Property(x => x.VerpackenBestellhinweis).HasColumnName(@"nVerpackenBestellhinweis").IsRequired().HasColumnType("intbool");
            Property(x => x.VerpackenAnmerkung).HasColumnName(@"nVerpackenAnmerkung").IsRequired().HasColumnType("intbool");
            Property(x => x.WarenlagerPlatzInBearbeitungId).HasColumnName(@"kWarenlagerPlatzInBearbeitung").IsOptional().HasColumnType("int");
            Property(x => x.AbgelaufenesMhdsNichtEinbuchen).HasColumnName(@"nAbgelaufenesMHDNichtEinbuchen").IsRequired().HasColumnType("intbool");
            Property(x => x.PackHinweisVorVerpacken).HasColumnName(@"nPackHinweisVorVerpacken").IsRequired().HasColumnType("intbool");
            Property(x => x.GanzeBestellungVerpackenInEazyShip).HasColumnName(@"nGanzeBestellungVerpackenInEazyShip").IsRequired().HasColumnType("intbool");
            Property(x => x.MengeBestaetigen).HasColumnName(@"nMengeBestaetigen").IsRequired().HasColumnType("intbool");
            // Stored as tinyint, which in SQL Server holds 0 to 255. The column alone doesn't hold
            // this percentage to 100.
            Property(x => x.WarenAusgangDirektAusWarenEingangAuchLeereBoxenBelegenFreiProzent).HasColumnName(@"nWADirektAusWEAuchLeereBoxenBelegenFreiProzent").IsRequired().HasColumnType("tinyint");
            Property(x => x.WarenEingangMengeInArtikelField).HasColumnName(@"nWEMengeInArtField").IsRequired().HasColumnType("intbool");
            Property(x => x.BesondereWarenEingangsPlaetze).HasColumnName(@"nBesondereWEPlaetze").IsRequired().HasColumnType("tinyint");
            Property(x => x.NumPad).HasColumnName(@"nNumPad").IsRequired().HasColumnType("intbool");
            Property(x => x.PickenOhneScan).HasColumnName(@"nPickenOhneScan").IsRequired().HasColumnType("intbool");
            Property(x => x.KeineLiefNachfrage).HasColumnName(@"nKeineLiefNachfrage").IsRequired().HasColumnType("intbool");
            Property(x => x.WarenAusgangVersandartScan).HasColumnName(@"nWAVersandartScan").IsRequired().HasColumnType("intbool");
            Property(x => x.EazyShippingArtikelDetails).HasColumnName(@"nEazyShippingArtikelDetails").IsRequired().HasColumnType("intbool");
            Property(x => x.EazyShippingKeinenRechnungOhneDruck).HasColumnName(@"nEazyShippingKeinenRechnungOhneDruck").IsRequired().HasColumnType("intbool");
            Property(x => x.EazyShippingKeineRechnungBeiNullEuro).HasColumnName(@"nEazyShippingKeineRechnungBeiNullEuro").IsRequired().HasColumnType("intbool");
            // Several settings from here on use tinyint rather than "intbool", so each one's
            // column can hold more than two values.
            Property(x => x.KommentarPflichtKorrekturbuchung).HasColumnName(@"nKommentarPflichtKorrekturbuchung").IsRequired().HasColumnType("tinyint");
            Property(x => x.ArtikelAttributeBeachten).HasColumnName(@"nArtikelAttributeBeachten").IsRequired().HasColumnType("tinyint");
            Property(x => x.BoxenDirektTauschen).HasColumnName(@"nBoxenDirektTauschen").IsRequired().HasColumnType("intbool");
            Property(x => x.EazyShippingArtikelButtons).HasColumnName(@"nEazyShippingArtikelButtons").IsRequired().HasColumnType("intbool");
            Property(x => x.EazyShippingFreiposButtons).HasColumnName(@"nEazyShippingFreiposButtons").IsRequired().HasColumnType("intbool");
            Property(x => x.VersandBoxenScan).HasColumnName(@"nVersandBoxenScan").IsRequired().HasColumnType("intbool");
            Property(x => x.VersandBoxenButtons).HasColumnName(@"nVersandBoxenButtons").IsRequired().HasColumnType("intbool");
            Property(x => x.VersandBoxenFreiPosButtons).HasColumnName(@"nVersandBoxenFreiPosButtons").IsRequired().HasColumnType("intbool");
            Property(x => x.BoxenFuellenBestaetigen).HasColumnName(@"nBoxenFuellenBestaetigen").IsRequired().HasColumnType("intbool");
            // Optional int, unlike most settings, so a row may leave this column NULL and the
            // entity then gets no value for it.
            Property(x => x.AutoAbmelden).HasColumnName(@"nAutoAbmelden").IsOptional().HasColumnType("int");
            Property(x => x.EazyShippingSplittAuftrag).HasColumnName(@"nEazyShippingSplittAuftrag").IsRequired().HasColumnType("intbool");
            Property(x => x.WEAufVorgabeplatz).HasColumnName(@"nWEAufVorgabeplatz").IsRequired().HasColumnType("intbool");
            Property(x => x.ArtikelAnmerkungenPackhinweis).HasColumnName(@"nArtikelAnmerkungenPackhinweis").IsRequired().HasColumnType("intbool");
            Property(x => x.PacktischMHDChargeNichtScannen).HasColumnName(@"nPacktischMHDChargeNichtScannen").IsRequired().HasColumnType("intbool");
            Property(x => x.MobilerPacktischKeinenRechnungOhneDruck).HasColumnName(@"nMobilerPacktischKeinenRechnungOhneDruck").IsRequired().HasColumnType("intbool");
            Property(x => x.MobilerPacktischKeineRechnungBeiNullEuro).HasColumnName(@"nMobilerPacktischKeineRechnungBeiNullEuro").IsRequired().HasColumnType("intbool");
            Property(x => x.PackCompleteOrderOnlyInEazyShipPick).HasColumnName(@"nGanzeBestellungVerpackenNurPickInEazyShip").IsRequired().HasColumnType("intbool");
            Property(x => x.MobilePacktableQuantityConfirm).HasColumnName(@"nMobilerPacktischMengeBestaetigen").IsRequired().HasColumnType("intbool");
            Property(x => x.AllPackingCommentsAsPopUp).HasColumnName(@"nAllePackHinweiseAlsPopUp").IsRequired().HasColumnType("intbool");
            // The foreign key used by the relationship configured in InitializeReturnsPlace. It
            // must stay an optional (nullable) int, or EF will treat the relationship as required
            // and reject rows where the column is null.
            Property(x => x.WarehousePlaceReturnsId).HasColumnName(@"kWarenLagerPlatzRetoure").IsOptional().HasColumnType("int");
            // Optional int, so its column accepts NULL even though it sits next to required flags.
            Property(x => x.SelectReturnsPlaceManuel).HasColumnName(@"nRetourenPlatzManuellWaehlen").IsOptional().HasColumnType("int");
            Property(x => x.WeFremdeWarenlagerAnzeigen).HasColumnName(@"nWEFremdeWarenlagerAnzeigen").IsRequired().HasColumnType("intbool");
            Property(x => x.ArtikelBezeichnungAusArtikel).HasColumnName(@"nArtikelBezeichnungAusArtikel").IsRequired().HasColumnType("intbool");
            Property(x => x.WeInLeereBoxenNurBeiVorkomm).HasColumnName(@"nWEInLeereBoxenNurBeiVorkomm").IsRequired().HasColumnType("intbool");
            Property(x => x.WaVerpackteArtikelNachUnten).HasColumnName(@"nWAVerpackteArtikelNachUnten").IsRequired().HasColumnType("tinyint");
            Property(x => x.BoxenDruckAusAuftragsVorlage).HasColumnName(@"nBoxenDruckAusAuftragsVorlage").IsOptional().HasColumnType("int");
            // An optional bit column gives three states: NULL, false and true. NULL is a separate
            // state and is not stored as false.
            Property(x => x.RetoureAufVorgabeplatz).HasColumnName(@"nRetoureAufVorgabeplatz").IsOptional().HasColumnType("bit");
            Property(x => x.WaHintDisappearAfterXSeconds).HasColumnName(@"nWAHintDisappearAfterXSeconds").IsRequired().HasColumnType("tinyint");
            Property(x => x.WePlatzSortierung).HasColumnName(@"nWePlatzSortierung").IsRequired().HasColumnType("tinyint");
            Property(x => x.MobilerPacktischGebindeScanForArtikel).HasColumnName(@"nMobilerPacktischGebindeScanForArtikel").IsRequired().HasColumnType("tinyint");
            Property(x => x.FreierWeLieferantenArtikelAutoZuordnung).HasColumnName(@"nFreierWeLieferantenArtikelAutoZuordnung").IsRequired().HasColumnType("tinyint");
            Property(x => x.FreierWeEkUnbekanntHandling).HasColumnName(@"nFreierWeEKUnbekanntHandling").IsRequired().HasColumnType("tinyint");
            Property(x => x.WeSortArtikelByEinbuchdatum).HasColumnName(@"nWESortArtikelByEinbuchdatum").IsRequired().HasColumnType("tinyint");
            Property(x => x.BoxenSplittAuftrag).HasColumnName(@"nBoxenSplittAuftrag").IsRequired().HasColumnType("tinyint");
            Property(x => x.BoxenKeinenRechnungOhneDruck).HasColumnName(@"nBoxenKeinenRechnungOhneDruck").IsRequired().HasColumnType("tinyint");
            Property(x => x.BoxenKeineRechnungBeiNullEuro).HasColumnName(@"nBoxenKeineRechnungBeiNullEuro").IsRequired().HasColumnType("tinyint");
            Property(x => x.KommentarPflichtInventur).HasColumnName(@"nKommentarPflichtInventur").IsRequired().HasColumnType("tinyint");
            Property(x => x.KommentarPflichtArtikelZustandAendern).HasColumnName(@"nKommentarPflichtArtikelZustandAendern").IsRequired().HasColumnType("tinyint");
            Property(x => x.NachschubNurBezahlteAuftraege).HasColumnName(@"nNachschubNurBezahlteAuftraege").IsRequired().HasColumnType("tinyint");
            Property(x => x.MobilerPacktisch).HasColumnName(@"nMobilerPacktisch").IsRequired().HasColumnType("tinyint");
            // A required int rather than a flag. Its column always holds a number, and a missing
            // value is rejected on save.
            Property(x => x.KundeEigenesFeld).HasColumnName(@"nKundeEigenesFeld").IsRequired().HasColumnType("int");
            Property(x => x.WaDirektWe1ArtikelMengenCheck).HasColumnName(@"nWADirektWE1ArtikelMengenCheck").IsRequired().HasColumnType("tinyint");
            // Marks the 8-byte SQL Server timestamp as the concurrency token. EF adds its loaded
            // value to the WHERE clause of every UPDATE and DELETE for this entity. If another
            // writer changed the row after it was loaded, no row matches and SaveChanges throws a
            // DbUpdateConcurrencyException. Computed means EF never writes the column and reloads
            // it after each insert or update.
            Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
            Property(x => x.FirstMobileAppPicklistenVorlageVerwenden).HasColumnName(@"nFirstMobileAppPicklistenVorlageVerwenden").IsRequired().HasColumnType("tinyint");
            Property(x => x.Massenauslieferung).HasColumnName(@"nMassenauslieferung").IsRequired().HasColumnType("tinyint");
            Property(x => x.MassenauslieferungPicklisteDrucken).HasColumnName(@"nMassenauslieferungPicklisteDrucken").IsRequired().HasColumnType("tinyint");
            // A required int, so its column holds a count. SQL Server int limits it to the range
            // of a 32-bit signed integer.
            Property(x => x.MassenauslieferungMinGleicheAuftraege).HasColumnName(@"nMassenauslieferungMinGleicheAuftraege").IsRequired().HasColumnType("int");
            Property(x => x.SelectPlatzByTouch).HasColumnName(@"nSelectPlatzByTouch").IsRequired().HasColumnType("int");
            // Starts a group of CreateInventurMobile settings whose column names share the prefix
            // nCreateInventurMobile. The group mixes tinyint and int columns, and all of them are
            // required.
            Property(x => x.CreateInventurMobile).HasColumnName(@"nCreateInventurMobile").IsRequired().HasColumnType("tinyint");
            Property(x => x.CreateInventurMobilePlatz).HasColumnName(@"nCreateInventurMobile_Platz").IsRequired().HasColumnType("int");
            Property(x => x.CreateInventurMobilePeriod).HasColumnName(@"nCreateInventurMobile_Period").IsRequired().HasColumnType("int");
            Property(x => x.CreateInventurMobileInterval).HasColumnName(@"nCreateInventurMobile_Interval").IsRequired().HasColumnType("int");
            Property(x => x.CreateInventurMobileNumberOfPlatzManuel).HasColumnName(@"nCreateInventurMobile_NumberOfPlatzManuel").IsRequired().HasColumnType("tinyint");
            Property(x => x.CreateInventurMobileNumberOfPlatzDefault).HasColumnName(@"nCreateInventurMobile_NumberOfPlatzDefault").IsRequired().HasColumnType("int");
            // Required, unlike the other place ids mapped earlier, so every row must carry a value
            // in this column.
            Property(x => x.WarenLagerPlatzEingangDefaultMobileId).HasColumnName(@"kWarenLagerPlatzEingangDefaultMobile").IsRequired().HasColumnType("int");
            Property(x => x.PoolRoKo).HasColumnName(@"nPoolRoKo").IsRequired().HasColumnType("tinyint");
            Property(x => x.TeilrechnungEazyshipping).HasColumnName(@"nTeilrechnungEazyshipping").IsRequired().HasColumnType("tinyint");
            Property(x => x.TeilrechnungBoxen).HasColumnName(@"nTeilrechnungBoxen").IsRequired().HasColumnType("tinyint");
            Property(x => x.TeilrechnungMoPa).HasColumnName(@"nTeilrechnungMoPa").IsRequired().HasColumnType("tinyint");
            Property(x => x.WareingangBestellungAnzeigen).HasColumnName(@"nWareingangBestellungAnzeigen").IsRequired().HasColumnType("tinyint");
            Property(x => x.WareneingangOhneScan).HasColumnName(@"nWareneingangOhneScan").IsRequired().HasColumnType("tinyint");
            Property(x => x.NachschubOhneScan).HasColumnName(@"nNachschubOhneScan").IsRequired().HasColumnType("tinyint");
            Property(x => x.LagerplatzBestaetigen).HasColumnName(@"nLagerplatzBestaetigen").IsRequired().HasColumnType("tinyint");
            // A required bit, so its column accepts only 0 or 1. Unlike the optional bit mapped
            // above, it allows no NULL.
            Property(x => x.Teilmengen).HasColumnName(@"nTeilmengen").IsRequired().HasColumnType("bit");
            Property(x => x.TeillieferbarUmlagern).HasColumnName(@"nTeillieferbarUmlagern").IsRequired().HasColumnType("tinyint");
            Property(x => x.IdentischeAuftraegeMitTeillieferung).HasColumnName(@"nIdentischeAuftraegeMitTeillieferung").IsRequired().HasColumnType("tinyint");
            Property(x => x.WeHinweisArtikelAnmerkung).HasColumnName(@"nWEHinweisArtikelAnmerkung").IsRequired().HasColumnType("tinyint");
            Property(x => x.WeHinweisArtikelEigenesFeld).HasColumnName(@"nWEHinweisArtikelEigenesFeld").IsRequired().HasColumnType("int");
            Property(x => x.PickHinweisArtikelAnmerkung).HasColumnName(@"nPickHinweisArtikelAnmerkung").IsRequired().HasColumnType("tinyint");
            Property(x => x.PickHinweisArtikelEigenesFeld).HasColumnName(@"nPickHinweisArtikelEigenesFeld").IsRequired().HasColumnType("int");
            Property(x => x.VersandHinweisConfirmEnabled).HasColumnName(@"nVersandHinweisConfirmEnabled").IsRequired().HasColumnType("tinyint");
            Property(x => x.KartonagenabfrageVerpflichtend).HasColumnName(@"nKartonagenabfrageVerpflichtend").IsRequired().HasColumnType("tinyint");
            // A run of tinyint and bit settings. The bit columns hold only 0 or 1, while the
            // tinyint ones allow values up to 255.
            Property(x => x.MhdChargeAnywhere).HasColumnName(@"nMHDChargeAnywhere").IsRequired().HasColumnType("tinyint");
            Property(x => x.MixMhdChargen).HasColumnName(@"nMixMhdChargen").IsRequired().HasColumnType("tinyint");
            Property(x => x.MhdChargenOnDifferendPlatzen).HasColumnName(@"nMhdChargenOnDifferendPlatzen").IsRequired().HasColumnType("bit");
            // Required bit, so the column stores only false or true, never NULL.
            Property(x => x.PartialPickEnabled).HasColumnName(@"nPartialPickEnabled").IsRequired().HasColumnType("bit");
            // The last scalar mapping. A new column added to the table also needs a Property line
            // here before EF reads or writes it.
            Property(x => x.MobileInventurOhneVorladen).HasColumnName(@"nMobileInventurOhneVorladen").IsRequired().HasColumnType("tinyint");
            // Runs after all scalar mappings, so the relationship in InitializeReturnsPlace can
            // refer to the foreign key property configured above.
            InitializePartial();
        }
        /// <summary>
        /// Runs only InitializeReturnsPlace, after all the scalar mappings above are recorded in
        /// the constructor.
        /// </summary>
        private void InitializePartial()
        {
            InitializeReturnsPlace();
        }
        /// <summary>
        /// The navigation WarehousePlaceReturns is optional and is joined through
        /// WarehousePlaceReturnsId. WithMany() with no argument means many options rows may point
        /// to the same place, and the place entity has no collection back to them. The foreign key
        /// property is mapped as optional above, so a row whose column is NULL loads with no
        /// returns place.
        /// </summary>
        private void InitializeReturnsPlace()
        {
            // Foreign keys
            HasOptional(a => a.WarehousePlaceReturns).WithMany().HasForeignKey(c => c.WarehousePlaceReturnsId);
        }
    }

}
