/*
 * Adds a long run of Entity Framework 6 DbSet<T> properties to the partial class
 * FakeJtlWawiDbContext. They cover entity types from the Verkauf_ group through the WMS_ group.
 * Each member is an auto-implemented property with a public getter and setter and no initializer,
 * so it holds only what other code assigns to it. The declaration has no constructor, no methods
 * and no state beyond the compiler-generated backing fields. Because the class is partial, the
 * compiler merges these 150 properties into the single FakeJtlWawiDbContext type.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Storage
{
    using System;
    using System.Data.Entity;

    public partial class FakeJtlWawiDbContext : Torlenex.JTLWawi.JtlWawi1_0.Storage.IJtlWawiDbContext, IDisposable
    {
        /// <summary>
        /// Every property below has the same shape. It is a DbSet&lt;T&gt; from System.Data.Entity,
        /// typed by a class in the Entities namespace, with a trailing comment that in most lines
        /// repeats that type name. The property name is usually the type name with a plural ending,
        /// and LINQ code must use it exactly as declared. If no code has assigned a set, the getter
        /// returns null, since an auto-property with no initializer starts at its type's default.
        /// The public setter lets any caller replace the set instance at any time.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Verkauf_AuftragEckdaten> Verkauf_AuftragEckdatens { get; set; } // Verkauf_AuftragEckdaten
        /// <summary>
        /// Types ending in View sit beside the entity they are named after, as
        /// Verkauf_AuftragEckdaten and Verkauf_AuftragEckdatenView do here. Each gets its own DbSet
        /// property and its own CLR type. DbSet&lt;T&gt; offers the same Add, Remove, Find and
        /// query members on a View type as on any other. Nothing in this declaration marks these
        /// sets as read-only.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Verkauf_AuftragEckdatenView> Verkauf_AuftragEckdatenViews { get; set; } // Verkauf_AuftragEckdatenView
        /// <summary>
        /// File, Kampagne and their View counterparts repeat the pairing used above. A query
        /// against Verkauf_AuftragFiles and one against Verkauf_AuftragFileViews run against two
        /// separate set instances, whatever those instances are.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Verkauf_AuftragFile> Verkauf_AuftragFiles { get; set; } // Verkauf_AuftragFile
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Verkauf_AuftragFileView> Verkauf_AuftragFileViews { get; set; } // Verkauf_AuftragFileView
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Verkauf_AuftragKampagne> Verkauf_AuftragKampagnes { get; set; } // Verkauf_AuftragKampagne
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Verkauf_AuftragKampagneView> Verkauf_AuftragKampagneViews { get; set; } // Verkauf_AuftragKampagneView
        /// <summary>
        /// The plural is formed by appending s even where the type name is lower-case in the
        /// middle, as in Verkauf_Auftragkosten becoming Verkauf_Auftragkostens. Because C# is
        /// case-sensitive, callers must keep the lower-case k.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Verkauf_Auftragkosten> Verkauf_Auftragkostens { get; set; } // Verkauf_Auftragkosten
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Verkauf_AuftragLabel> Verkauf_AuftragLabels { get; set; } // Verkauf_AuftragLabel
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Verkauf_AuftragLieferadresseView> Verkauf_AuftragLieferadresseViews { get; set; } // Verkauf_AuftragLieferadresseView
        /// <summary>
        /// The log sets each carry their own entity type: Log, MergeLog, and later PositionLog,
        /// PositionEigenschaftLog, PositionIntervallLog and ZahlungsinfoLog. Nothing in these
        /// declarations ties a log set to the set whose name it shares, so writing to one does not
        /// touch the other here.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Verkauf_AuftragLog> Verkauf_AuftragLogs { get; set; } // Verkauf_AuftragLog
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Verkauf_AuftragMergeLog> Verkauf_AuftragMergeLogs { get; set; } // Verkauf_AuftragMergeLog
        /// <summary>
        /// The position-level sets follow. Verkauf_AuftragPositions is followed by its Eckdaten,
        /// Eigenschaft, File, Intervall and Teilmengen relatives, mostly each with a View or Log
        /// companion. They are declared in the same near-alphabetical order as the rest of the
        /// block.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Verkauf_AuftragPosition> Verkauf_AuftragPositions { get; set; } // Verkauf_AuftragPosition
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Verkauf_AuftragPositionEckdaten> Verkauf_AuftragPositionEckdatens { get; set; } // Verkauf_AuftragPositionEckdaten
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Verkauf_AuftragPositionEckdatenView> Verkauf_AuftragPositionEckdatenViews { get; set; } // Verkauf_AuftragPositionEckdatenView
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Verkauf_AuftragPositionEigenschaft> Verkauf_AuftragPositionEigenschafts { get; set; } // Verkauf_AuftragPositionEigenschaft
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Verkauf_AuftragPositionEigenschaftLog> Verkauf_AuftragPositionEigenschaftLogs { get; set; } // Verkauf_AuftragPositionEigenschaftLog
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Verkauf_AuftragPositionEigenschaftView> Verkauf_AuftragPositionEigenschaftViews { get; set; } // Verkauf_AuftragPositionEigenschaftView
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Verkauf_AuftragPositionFile> Verkauf_AuftragPositionFiles { get; set; } // Verkauf_AuftragPositionFile
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Verkauf_AuftragPositionFileView> Verkauf_AuftragPositionFileViews { get; set; } // Verkauf_AuftragPositionFileView
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Verkauf_AuftragPositionIntervall> Verkauf_AuftragPositionIntervalls { get; set; } // Verkauf_AuftragPositionIntervall
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Verkauf_AuftragPositionIntervallLog> Verkauf_AuftragPositionIntervallLogs { get; set; } // Verkauf_AuftragPositionIntervallLog
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Verkauf_AuftragPositionLog> Verkauf_AuftragPositionLogs { get; set; } // Verkauf_AuftragPositionLog
        /// <summary>
        /// Teilmengen already ends in n, and the plural still appends s, giving
        /// Verkauf_AuftragPositionTeilmengens. The same mechanical rule produces
        /// Teilmengenkonfigurations on the next line.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Verkauf_AuftragPositionTeilmengen> Verkauf_AuftragPositionTeilmengens { get; set; } // Verkauf_AuftragPositionTeilmengen
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Verkauf_AuftragPositionTeilmengenKonfiguration> Verkauf_AuftragPositionTeilmengenKonfigurations { get; set; } // Verkauf_AuftragPositionTeilmengenKonfiguration
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Verkauf_AuftragPositionView> Verkauf_AuftragPositionViews { get; set; } // Verkauf_AuftragPositionView
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Verkauf_AuftragRechnungsadresseView> Verkauf_AuftragRechnungsadresseViews { get; set; } // Verkauf_AuftragRechnungsadresseView
        /// <summary>
        /// After a final o, the plural ending is es rather than s. Examples are
        /// Verkauf_AuftragStornoes here, Verkauf_AuftragZahlungsinfoes, VersandInfoes and
        /// WaehrungIsoes. Code that guesses the name by adding s alone will not compile.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Verkauf_AuftragStorno> Verkauf_AuftragStornoes { get; set; } // Verkauf_AuftragStorno
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Verkauf_AuftragStornogrund> Verkauf_AuftragStornogrunds { get; set; } // Verkauf_AuftragStornogrund
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Verkauf_AuftragStornoSperre> Verkauf_AuftragStornoSperres { get; set; } // Verkauf_AuftragStornoSperre
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Verkauf_AuftragText> Verkauf_AuftragTexts { get; set; } // Verkauf_AuftragText
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Verkauf_AuftragTextView> Verkauf_AuftragTextViews { get; set; } // Verkauf_AuftragTextView
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Verkauf_AuftragView> Verkauf_AuftragViews { get; set; } // Verkauf_AuftragView
        /// <summary>
        /// Zahlungsinfo has a plain entity, a log entity and a View. That gives three properties:
        /// Verkauf_AuftragZahlungsinfoes, Verkauf_AuftragZahlungsinfoLogs and
        /// Verkauf_AuftragZahlungsinfoViews.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Verkauf_AuftragZahlungsinfo> Verkauf_AuftragZahlungsinfoes { get; set; } // Verkauf_AuftragZahlungsinfo
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Verkauf_AuftragZahlungsinfoLog> Verkauf_AuftragZahlungsinfoLogs { get; set; } // Verkauf_AuftragZahlungsinfoLog
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Verkauf_AuftragZahlungsinfoView> Verkauf_AuftragZahlungsinfoViews { get; set; } // Verkauf_AuftragZahlungsinfoView
        /// <summary>
        /// The ExterneRechnung sets repeat the Auftrag pattern on a smaller scale: the head entity,
        /// Dokument, Eckdaten, Position and Zusatzdaten, several with a View. Each is an
        /// independent property that can be assigned on its own.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Verkauf_ExterneRechnung> Verkauf_ExterneRechnungs { get; set; } // Verkauf_ExterneRechnung
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Verkauf_ExterneRechnungDokument> Verkauf_ExterneRechnungDokuments { get; set; } // Verkauf_ExterneRechnungDokument
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Verkauf_ExterneRechnungEckdaten> Verkauf_ExterneRechnungEckdatens { get; set; } // Verkauf_ExterneRechnungEckdaten
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Verkauf_ExterneRechnungEckdatenView> Verkauf_ExterneRechnungEckdatenViews { get; set; } // Verkauf_ExterneRechnungEckdatenView
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Verkauf_ExterneRechnungPosition> Verkauf_ExterneRechnungPositions { get; set; } // Verkauf_ExterneRechnungPosition
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Verkauf_ExterneRechnungPositionView> Verkauf_ExterneRechnungPositionViews { get; set; } // Verkauf_ExterneRechnungPositionView
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Verkauf_ExterneRechnungPositionZusatzdaten> Verkauf_ExterneRechnungPositionZusatzdatens { get; set; } // Verkauf_ExterneRechnungPositionZusatzdaten
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Verkauf_ExterneRechnungView> Verkauf_ExterneRechnungViews { get; set; } // Verkauf_ExterneRechnungView
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Verkauf_ExterneRechnungZusatzdaten> Verkauf_ExterneRechnungZusatzdatens { get; set; } // Verkauf_ExterneRechnungZusatzdaten
        /// <summary>
        /// The Standard sets come in pairs of a CacheView and a plain View for Auftrag,
        /// Lieferadresse and Rechnungsadresse, plus Verkauf_StandardKundeViews. Cache and non-cache
        /// variants are distinct types and distinct properties.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Verkauf_StandardAuftragCacheView> Verkauf_StandardAuftragCacheViews { get; set; } // Verkauf_StandardAuftragCacheView
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Verkauf_StandardAuftragView> Verkauf_StandardAuftragViews { get; set; } // Verkauf_StandardAuftragView
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Verkauf_StandardKundeView> Verkauf_StandardKundeViews { get; set; } // Verkauf_StandardKundeView
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Verkauf_StandardLieferadresseCacheView> Verkauf_StandardLieferadresseCacheViews { get; set; } // Verkauf_StandardLieferadresseCacheView
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Verkauf_StandardLieferadresseView> Verkauf_StandardLieferadresseViews { get; set; } // Verkauf_StandardLieferadresseView
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Verkauf_StandardRechnungsadresseCacheView> Verkauf_StandardRechnungsadresseCacheViews { get; set; } // Verkauf_StandardRechnungsadresseCacheView
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Verkauf_StandardRechnungsadresseView> Verkauf_StandardRechnungsadresseViews { get; set; } // Verkauf_StandardRechnungsadresseView
        /// <summary>
        /// The property name Verkauf_Vorgangsstatus matches the trailing comment rather than the
        /// entity type Verkauf_Vorgangsstatu. No extra s is appended, so the property and its
        /// element type differ only by the final letter.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Verkauf_Vorgangsstatu> Verkauf_Vorgangsstatus { get; set; } // Verkauf_Vorgangsstatus
        /// <summary>
        /// The View companion uses the full Vorgangsstatus spelling in both the type and the
        /// property, with the usual s appended.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Verkauf_VorgangsstatusView> Verkauf_VorgangsstatusViews { get; set; } // Verkauf_VorgangsstatusView
        /// <summary>
        /// The Versand_ sets start here. Entities with ProLager in the name sit next to the variant
        /// without it, for both BestellPos and Bestellung. Each is a separate type with its own
        /// property.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Versand_BestellPosLieferInfoProLagerView> Versand_BestellPosLieferInfoProLagerViews { get; set; } // Versand_BestellPosLieferInfoProLagerView
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Versand_BestellPosLieferInfoView> Versand_BestellPosLieferInfoViews { get; set; } // Versand_BestellPosLieferInfoView
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Versand_BestellPosOffenView> Versand_BestellPosOffenViews { get; set; } // Versand_BestellPosOffenView
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Versand_BestellungLieferInfoProLagerView> Versand_BestellungLieferInfoProLagerViews { get; set; } // Versand_BestellungLieferInfoProLagerView
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Versand_BestellungLieferInfoView> Versand_BestellungLieferInfoViews { get; set; } // Versand_BestellungLieferInfoView
        /// <summary>
        /// Lagerbestand and Lieferantenbestand are both View types. Versand_Versandlagers below is
        /// the only plain Versand_ entity in this run.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Versand_LagerbestandView> Versand_LagerbestandViews { get; set; } // Versand_LagerbestandView
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Versand_LieferantenbestandView> Versand_LieferantenbestandViews { get; set; } // Versand_LieferantenbestandView
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Versand_Versandlager> Versand_Versandlagers { get; set; } // Versand_Versandlager
        /// <summary>
        /// The names switch from the underscore prefix to compound names such as
        /// VersanddatenExportVorlage and VersandInfo. The same plural rules apply: s after most
        /// endings, es after o.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.VersanddatenExportVorlage> VersanddatenExportVorlages { get; set; } // VersanddatenExportVorlage
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.VersanddatenImportVorlage> VersanddatenImportVorlages { get; set; } // VersanddatenImportVorlage
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.VersandInfo> VersandInfoes { get; set; } // VersandInfo
        /// <summary>
        /// The VersandIntern_ sets mirror several Versand_ View names and add Fifo2012 and NonFifo
        /// variants. Each variant is its own entity type with its own property.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.VersandIntern_BestellPosLieferInfoProLagerView> VersandIntern_BestellPosLieferInfoProLagerViews { get; set; } // VersandIntern_BestellPosLieferInfoProLagerView
        /// <summary>
        /// This property has no plural ending, so its name is identical to its element type,
        /// VersandIntern_BestellPosOffenFifo2012View. In code,
        /// context.VersandIntern_BestellPosOffenFifo2012View is the set, not an entity instance.
        /// The Fifo2012 property further down is named the same way.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.VersandIntern_BestellPosOffenFifo2012View> VersandIntern_BestellPosOffenFifo2012View { get; set; } // VersandIntern_BestellPosOffenFifo2012View
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.VersandIntern_BestellPosOffenNonFifoView> VersandIntern_BestellPosOffenNonFifoViews { get; set; } // VersandIntern_BestellPosOffenNonFifoView
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.VersandIntern_BestellPosOffenView> VersandIntern_BestellPosOffenViews { get; set; } // VersandIntern_BestellPosOffenView
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.VersandIntern_BestellungBezahltView> VersandIntern_BestellungBezahltViews { get; set; } // VersandIntern_BestellungBezahltView
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.VersandIntern_BestellungDropshippingLieferbarView> VersandIntern_BestellungDropshippingLieferbarViews { get; set; } // VersandIntern_BestellungDropshippingLieferbarView
        /// <summary>
        /// As with the other Fifo2012 set, the property name equals the entity type name with no
        /// plural ending. The NonFifo sibling on the next line does get the s.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.VersandIntern_BestellungLieferInfoProLagerFifo2012View> VersandIntern_BestellungLieferInfoProLagerFifo2012View { get; set; } // VersandIntern_BestellungLieferInfoProLagerFifo2012View
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.VersandIntern_BestellungLieferInfoProLagerNonFifoView> VersandIntern_BestellungLieferInfoProLagerNonFifoViews { get; set; } // VersandIntern_BestellungLieferInfoProLagerNonFifoView
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.VersandIntern_BestellungLieferInfoProLagerView> VersandIntern_BestellungLieferInfoProLagerViews { get; set; } // VersandIntern_BestellungLieferInfoProLagerView
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.VersandIntern_VersandlagerView> VersandIntern_VersandlagerViews { get; set; } // VersandIntern_VersandlagerView
        /// <summary>
        /// The configuration sets follow: VersandKonfiguration with its ArtikelZustand and
        /// EigeneFelder relatives, then VersandschnittstellenKonfiguration. Their property names
        /// are the type names plus s.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.VersandKonfiguration> VersandKonfigurations { get; set; } // VersandKonfiguration
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.VersandKonfigurationArtikelZustand> VersandKonfigurationArtikelZustands { get; set; } // VersandKonfigurationArtikelZustand
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.VersandKonfigurationEigeneFelder> VersandKonfigurationEigeneFelders { get; set; } // VersandKonfigurationEigeneFelder
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.VersandschnittstellenKonfiguration> VersandschnittstellenKonfigurations { get; set; } // VersandschnittstellenKonfiguration
        /// <summary>
        /// VersandtoolDruckEinstellung and VersandVorlage close the Versand run with the ordinary s
        /// plural.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.VersandtoolDruckEinstellung> VersandtoolDruckEinstellungs { get; set; } // VersandtoolDruckEinstellung
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.VersandVorlage> VersandVorlages { get; set; } // VersandVorlage
        /// <summary>
        /// The property name VersionCls equals its element type VersionCls, while the trailing
        /// comment reads VersionCl. Code should go by the declared property name, not the comment.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.VersionCls> VersionCls { get; set; } // VersionCl
        /// <summary>
        /// The voucher sets follow. VouchersToken already begins with the plural Vouchers and still
        /// gains a final s, giving VouchersTokens.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Voucher> Vouchers { get; set; } // Voucher
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.VoucherCloudLogeintrag> VoucherCloudLogeintrags { get; set; } // VoucherCloudLogeintrag
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.VoucherEinloesungen> VoucherEinloesungens { get; set; } // VoucherEinloesungen
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.VouchersToken> VouchersTokens { get; set; } // VouchersToken
        /// <summary>
        /// The two currency entities, WaehrungAlt and WaehrungIso, pluralize differently. The first
        /// takes s and the second takes es after its final o.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.WaehrungAlt> WaehrungAlts { get; set; } // WaehrungAlt
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.WaehrungIso> WaehrungIsoes { get; set; } // WaehrungIso
        /// <summary>
        /// The English-named Warehouse sets start here, covering the warehouse, area, place,
        /// article, incoming, outgoing, serial-number and stock entities. Each has its own DbSet
        /// property.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Warehouse> Warehouses { get; set; } // Warehouse
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.WarehouseArea> WarehouseAreas { get; set; } // WarehouseArea
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.WarehouseAreaPlace> WarehouseAreaPlaces { get; set; } // WarehouseAreaPlace
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.WarehouseArticle> WarehouseArticles { get; set; } // WarehouseArticle
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.WarehouseIncomming> WarehouseIncommings { get; set; } // WarehouseIncomming
        /// <summary>
        /// WarehouseOptions keeps the type name unchanged as the property name, so
        /// context.WarehouseOptions is a DbSet&lt;WarehouseOptions&gt;, not a single options
        /// object.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.WarehouseOptions> WarehouseOptions { get; set; } // WarehouseOptions
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.WarehouseOutgoing> WarehouseOutgoings { get; set; } // WarehouseOutgoing
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.WarehousePackedSerialnumber> WarehousePackedSerialnumbers { get; set; } // WarehousePackedSerialnumber
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.WarehouseStock> WarehouseStocks { get; set; } // WarehouseStock
        /// <summary>
        /// WarehouseStockOfWareHouse capitalizes the second Warehouse as WareHouse. The property
        /// WarehouseStockOfWareHouses must be written with that casing.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.WarehouseStockOfWareHouse> WarehouseStockOfWareHouses { get; set; } // WarehouseStockOfWareHouse
        /// <summary>
        /// Warenlager entities use two casings, Warenlager and WarenLager, and each property copies
        /// its own type's casing. For example, WarenlagerArtikelOptionens and
        /// WarenLagerDimensionTyps differ in the L. Case-sensitive lookup means callers must match
        /// each one exactly.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.WareneingangsarchivView> WareneingangsarchivViews { get; set; } // WareneingangsarchivView
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.WarenlagerArtikelOptionen> WarenlagerArtikelOptionens { get; set; } // WarenlagerArtikelOptionen
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.WarenLagerDimensionTyp> WarenLagerDimensionTyps { get; set; } // WarenLagerDimensionTyp
        /// <summary>
        /// A name ending in ie takes s, so WarenLagerEingangHistorie becomes
        /// WarenLagerEingangHistories.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.WarenLagerEingangHistorie> WarenLagerEingangHistories { get; set; } // WarenLagerEingangHistorie
        /// <summary>
        /// EingangSubset and its Detail counterpart are two separate sets. Storing a
        /// WarenLagerEingangSubsetDetail does not reach WarenLagerEingangSubsets through anything
        /// declared here.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.WarenLagerEingangSubset> WarenLagerEingangSubsets { get; set; } // WarenLagerEingangSubset
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.WarenLagerEingangSubsetDetail> WarenLagerEingangSubsetDetails { get; set; } // WarenLagerEingangSubsetDetail
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.WarenLagerFulFillmentDienstleister> WarenLagerFulFillmentDienstleisters { get; set; } // WarenLagerFulFillmentDienstleister
        /// <summary>
        /// The two WarenlagerOptionen sets, for Artikelbild and AuftragDetail, use the lower-case l
        /// casing. WarenLagerPlatzDefault and WarenLagerPrioGlobal further down use the upper-case
        /// form.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.WarenlagerOptionenArtikelbild> WarenlagerOptionenArtikelbilds { get; set; } // WarenlagerOptionenArtikelbild
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.WarenlagerOptionenAuftragDetail> WarenlagerOptionenAuftragDetails { get; set; } // WarenlagerOptionenAuftragDetail
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.WarenlagerPlatzArtikelView> WarenlagerPlatzArtikelViews { get; set; } // WarenlagerPlatzArtikelView
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.WarenLagerPlatzDefault> WarenLagerPlatzDefaults { get; set; } // WarenLagerPlatzDefault
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.WarenLagerPrioGlobal> WarenLagerPrioGlobals { get; set; } // WarenLagerPrioGlobal
        /// <summary>
        /// The maintenance sets pair a View, WartungChannelsView, with a plain entity,
        /// WartungsDaten. They are separate properties with no link declared between them.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.WartungChannelsView> WartungChannelsViews { get; set; } // WartungChannelsView
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.WartungsDaten> WartungsDatens { get; set; } // WartungsDaten
        /// <summary>
        /// The WawiAttribut and WawiAttributLanguage sets sit next to WawiImage. Each is an
        /// independent property, with Language as its own entity rather than a member of
        /// WawiAttribut here.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.WawiAttribut> WawiAttributs { get; set; } // WawiAttribut
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.WawiAttributLanguage> WawiAttributLanguages { get; set; } // WawiAttributLanguage
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.WawiImage> WawiImages { get; set; } // WawiImage
        /// <summary>
        /// WebshopModule and Webversand are single unrelated sets placed between the Wawi and
        /// Widget runs by name order.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.WebshopModule> WebshopModules { get; set; } // WebshopModule
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Webversand> Webversands { get; set; } // Webversand
        /// <summary>
        /// The Widget sets cover the widget, its Benutzer, Layout, Setting, Template and
        /// TemplateSetting entities. All six follow the plain s plural.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.Widget> Widgets { get; set; } // Widget
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.WidgetBenutzer> WidgetBenutzers { get; set; } // WidgetBenutzer
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.WidgetLayout> WidgetLayouts { get; set; } // WidgetLayout
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.WidgetSetting> WidgetSettings { get; set; } // WidgetSetting
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.WidgetTemplate> WidgetTemplates { get; set; } // WidgetTemplate
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.WidgetTemplateSetting> WidgetTemplateSettings { get; set; } // WidgetTemplateSetting
        /// <summary>
        /// The WMS_ sets begin here. They cover automation config, inventory, mobile login and user
        /// entities, permanent-inventory options, pick-list templates, replenishment, statistics,
        /// packing subsets, cartons, bin devices and error logs.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.WMS_AutomatikLagerConfig> WMS_AutomatikLagerConfigs { get; set; } // WMS_AutomatikLagerConfig
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.WMS_InventurArtikel> WMS_InventurArtikels { get; set; } // WMS_InventurArtikel
        /// <summary>
        /// WMS_MobileAuth and WMS_MobileBenutzer are two distinct entity types with their own sets.
        /// Nothing in these declarations relates one to the other.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.WMS_MobileAuth> WMS_MobileAuths { get; set; } // WMS_MobileAuth
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.WMS_MobileBenutzer> WMS_MobileBenutzers { get; set; } // WMS_MobileBenutzer
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.WMS_PermanentInventurOptionen> WMS_PermanentInventurOptionens { get; set; } // WMS_PermanentInventurOptionen
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.WMS_PermanentInventurWarenLagerPlatzType> WMS_PermanentInventurWarenLagerPlatzTypes { get; set; } // WMS_PermanentInventurWarenLagerPlatzType
        /// <summary>
        /// Most of the WMS_PicklisteVorlage sets describe one aspect of a pick-list template each:
        /// visibility, articles, manufacturers, sort criteria, warehouses, statuses and process
        /// types. They are all separate DbSet properties with no grouping type.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.WMS_PicklisteBenutzerSichtbarkeit> WMS_PicklisteBenutzerSichtbarkeits { get; set; } // WMS_PicklisteBenutzerSichtbarkeit
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.WMS_PicklisteInBoxLock> WMS_PicklisteInBoxLocks { get; set; } // WMS_PicklisteInBoxLock
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.WMS_PicklisteVorlageArtikelLabel> WMS_PicklisteVorlageArtikelLabels { get; set; } // WMS_PicklisteVorlageArtikelLabel
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.WMS_PicklisteVorlageAuftraege> WMS_PicklisteVorlageAuftraeges { get; set; } // WMS_PicklisteVorlageAuftraege
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.WMS_PicklisteVorlageHersteller> WMS_PicklisteVorlageHerstellers { get; set; } // WMS_PicklisteVorlageHersteller
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.WMS_PicklisteVorlageSichtbarkeitBenutzer> WMS_PicklisteVorlageSichtbarkeitBenutzers { get; set; } // WMS_PicklisteVorlageSichtbarkeitBenutzer
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.WMS_PicklisteVorlageSichtbarkeitPickwagen> WMS_PicklisteVorlageSichtbarkeitPickwagens { get; set; } // WMS_PicklisteVorlageSichtbarkeitPickwagen
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.WMS_PicklisteVorlageSichtbarkeitVersandBox> WMS_PicklisteVorlageSichtbarkeitVersandBoxes { get; set; } // WMS_PicklisteVorlageSichtbarkeitVersandBox
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.WMS_PicklisteVorlageSortierungsKriterium> WMS_PicklisteVorlageSortierungsKriteriums { get; set; } // WMS_PicklisteVorlageSortierungsKriterium
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.WMS_PicklisteVorlageStartZielLager> WMS_PicklisteVorlageStartZielLagers { get; set; } // WMS_PicklisteVorlageStartZielLager
        /// <summary>
        /// As with Verkauf_Vorgangsstatus, the property WMS_PicklisteVorlageVorgangsstatus takes
        /// its spelling from the trailing comment. The element type ends in Vorgangsstatu without
        /// the final s.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.WMS_PicklisteVorlageVorgangsstatu> WMS_PicklisteVorlageVorgangsstatus { get; set; } // WMS_PicklisteVorlageVorgangsstatus
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.WMS_PicklisteVorlageVorgangsTypen> WMS_PicklisteVorlageVorgangsTypens { get; set; } // WMS_PicklisteVorlageVorgangsTypen
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.WMS_ReplenishmentDestination> WMS_ReplenishmentDestinations { get; set; } // WMS_ReplenishmentDestination
        /// <summary>
        /// The two statistics sets are named after EazyShipping and Picklisten. Picklisten still
        /// receives a trailing s, giving WMS_StatistikPicklistens.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.WMS_StatistikEazyShipping> WMS_StatistikEazyShippings { get; set; } // WMS_StatistikEazyShipping
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.WMS_StatistikPicklisten> WMS_StatistikPicklistens { get; set; } // WMS_StatistikPicklisten
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.WMS_TexteMitValue> WMS_TexteMitValues { get; set; } // WMS_TexteMitValue
        /// <summary>
        /// VerpackenSubset and its Detail set mirror the WarenLagerEingangSubset pair above. They
        /// are two independent properties typed by two entity classes.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.WMS_VerpackenSubset> WMS_VerpackenSubsets { get; set; } // WMS_VerpackenSubset
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.WMS_VerpackenSubsetDetail> WMS_VerpackenSubsetDetails { get; set; } // WMS_VerpackenSubsetDetail
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.WMS_VersandKartonage> WMS_VersandKartonages { get; set; } // WMS_VersandKartonage
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.WMS_WarehouseBinDevice> WMS_WarehouseBinDevices { get; set; } // WMS_WarehouseBinDevice
        /// <summary>
        /// The error log has two sets, the log entries and WMS_WmsErrorLogController. These are the
        /// last members of this declaration.
        /// </summary>
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.WMS_WmsErrorLog> WMS_WmsErrorLogs { get; set; } // WMS_WmsErrorLog
        public System.Data.Entity.DbSet<Torlenex.JTLWawi.JtlWawi1_0.Entities.WMS_WmsErrorLogController> WMS_WmsErrorLogControllers { get; set; } // WMS_WmsErrorLogController
    } // End of class FakeJtlWawiDbContext
}
