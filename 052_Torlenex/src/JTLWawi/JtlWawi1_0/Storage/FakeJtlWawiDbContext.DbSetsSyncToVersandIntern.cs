/*
 * Declares one part of a partial context class that exposes a block of entity and view types as
 * DbSet<T> properties, one per type, running from Sync_SyncType to
 * VersandIntern_BestellungBezahltView. Each member is a plain auto-property with a public getter
 * and setter, so any caller, or another part of the class, can swap in a different DbSet<T>
 * instance. Nothing in this part assigns, reads or filters the sets. Which instance a property
 * returns therefore depends only on assignments made outside it. The trailing comment on each line
 * repeats a name tied to the entry, usually the element type's name.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Storage
{
    using System;
    using System.Data.Entity;
    using System.CodeDom.Compiler;
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;

    public partial class FakeJtlWawiDbContext : IJtlWawiDbContext, IDisposable
    {
        /// <summary>
        /// Entries are sorted by element type name compared in lower case. That is why
        /// Sync_SyncType comes before Synch: '_' sorts before 'h'. Insert a new set at its sorted
        /// position so the block stays easy to search.
        /// </summary>
        public DbSet<Sync_SyncType> Sync_SyncTypes { get; set; } // Sync_SyncType
        public DbSet<Synch> Synches { get; set; } // Synch
        /// <summary>
        /// The tax sets run in sorted order (TaxClass, TaxKey, TaxZone, TaxZoneCountry).
        /// TaxZoneCountry takes the "ies" plural, TaxZoneCountries, rather than a plain "s".
        /// </summary>
        public DbSet<TaxClass> TaxClasses { get; set; } // TaxClass
        public DbSet<TaxKey> TaxKeys { get; set; } // TaxKey
        public DbSet<TaxZone> TaxZones { get; set; } // TaxZone
        public DbSet<TaxZoneCountry> TaxZoneCountries { get; set; } // TaxZoneCountry
        /// <summary>
        /// Most property names add "s" to the type name. Some need care when searching: TextCls
        /// keeps its type name unchanged, and several names end in "es" or "ies" instead.
        /// </summary>
        public DbSet<Tenant> Tenants { get; set; } // Tenant
        /// <summary>
        /// The property name is the same as its element type's name. Inside this class, the bare
        /// name TextCls in an expression binds to this property. Static members of the entity type
        /// need a qualified name there, while type positions such as DbSet&lt;TextCls&gt; still
        /// resolve to the type.
        /// </summary>
        public DbSet<TextCls> TextCls { get; set; } // TextCls
        public DbSet<TextFiltersSplitStreetException> TextFiltersSplitStreetExceptions { get; set; } // TextFiltersSplitStreetException
        /// <summary>
        /// The property name keeps the element type's name unchanged. The type itself already ends
        /// in "s", so no suffix was added.
        /// </summary>
        public DbSet<TextFiltersSplitStreetExpressions> TextFiltersSplitStreetExpressions { get; set; } // TextFiltersSplitStreetExpressions
        /// <summary>
        /// The Ticketsystem_ sets start here and run to Ticketsystem_VordefinierteAntworts. They
        /// keep the type name plus a plural suffix, sorted in lower case, so
        /// Ticketsystem_Nachrichtenanhang falls between NachrichtEingangsrechnung and
        /// NachrichtEntwurf.
        /// </summary>
        public DbSet<Ticketsystem_AbgerufeneEmailsImap> Ticketsystem_AbgerufeneEmailsImaps { get; set; } // Ticketsystem_AbgerufeneEmailsImap
        /// <summary>
        /// The property name is the same as its element type's name, with no suffix. As with
        /// TextCls, the bare name in an expression inside this class means the property, not the
        /// type.
        /// </summary>
        public DbSet<Ticketsystem_AbgerufeneEmailsPop3> Ticketsystem_AbgerufeneEmailsPop3 { get; set; } // Ticketsystem_AbgerufeneEmailsPop3
        /// <summary>
        /// The trailing comment ends in "Tickets", matching the property name, while the element
        /// type ends in the singular Ticket. So the trailing comment is not always the element
        /// type's name.
        /// </summary>
        public DbSet<Ticketsystem_AgentAngeseheneTicket> Ticketsystem_AgentAngeseheneTickets { get; set; } // Ticketsystem_AgentAngeseheneTickets
        /// <summary>
        /// Same pattern as the line above: the type ends in Ticket, while the property and its
        /// trailing comment end in Tickets.
        /// </summary>
        public DbSet<Ticketsystem_AgentLiestTicket> Ticketsystem_AgentLiestTickets { get; set; } // Ticketsystem_AgentLiestTickets
        public DbSet<Ticketsystem_AktiverAbgleich> Ticketsystem_AktiverAbgleiches { get; set; } // Ticketsystem_AktiverAbgleich
        public DbSet<Ticketsystem_Antwortkanal> Ticketsystem_Antwortkanals { get; set; } // Ticketsystem_Antwortkanal
        public DbSet<Ticketsystem_AusgangskanalEmail> Ticketsystem_AusgangskanalEmails { get; set; } // Ticketsystem_AusgangskanalEmail
        public DbSet<Ticketsystem_AusgangskanalEmailBenutzerSignatur> Ticketsystem_AusgangskanalEmailBenutzerSignaturs { get; set; } // Ticketsystem_AusgangskanalEmailBenutzerSignatur
        public DbSet<Ticketsystem_EingangskanalEmail> Ticketsystem_EingangskanalEmails { get; set; } // Ticketsystem_EingangskanalEmail
        public DbSet<Ticketsystem_EingangskanalEmailLabel> Ticketsystem_EingangskanalEmailLabels { get; set; } // Ticketsystem_EingangskanalEmailLabel
        public DbSet<Ticketsystem_ErlaubterDateityp> Ticketsystem_ErlaubterDateityps { get; set; } // Ticketsystem_ErlaubterDateityp
        public DbSet<Ticketsystem_Erreichbarkeit> Ticketsystem_Erreichbarkeits { get; set; } // Ticketsystem_Erreichbarkeit
        /// <summary>
        /// The property appends "s" to a type name already ending in "Rechte", giving
        /// Ticketsystem_LabelBenutzergruppeRechtes. Search by the exact property name.
        /// </summary>
        public DbSet<Ticketsystem_LabelBenutzergruppeRechte> Ticketsystem_LabelBenutzergruppeRechtes { get; set; } // Ticketsystem_LabelBenutzergruppeRechte
        public DbSet<Ticketsystem_Nachricht> Ticketsystem_Nachrichts { get; set; } // Ticketsystem_Nachricht
        public DbSet<Ticketsystem_NachrichtAngebot> Ticketsystem_NachrichtAngebots { get; set; } // Ticketsystem_NachrichtAngebot
        public DbSet<Ticketsystem_NachrichtArtikel> Ticketsystem_NachrichtArtikels { get; set; } // Ticketsystem_NachrichtArtikel
        public DbSet<Ticketsystem_NachrichtAuftrag> Ticketsystem_NachrichtAuftrags { get; set; } // Ticketsystem_NachrichtAuftrag
        /// <summary>
        /// The property appends "s" to a type name already ending in "Optionen", giving
        /// Ticketsystem_NachrichtBenutzerOptionens.
        /// </summary>
        public DbSet<Ticketsystem_NachrichtBenutzerOptionen> Ticketsystem_NachrichtBenutzerOptionens { get; set; } // Ticketsystem_NachrichtBenutzerOptionen
        public DbSet<Ticketsystem_NachrichtEingangsrechnung> Ticketsystem_NachrichtEingangsrechnungs { get; set; } // Ticketsystem_NachrichtEingangsrechnung
        public DbSet<Ticketsystem_Nachrichtenanhang> Ticketsystem_Nachrichtenanhangs { get; set; } // Ticketsystem_Nachrichtenanhang
        public DbSet<Ticketsystem_NachrichtEntwurf> Ticketsystem_NachrichtEntwurfs { get; set; } // Ticketsystem_NachrichtEntwurf
        public DbSet<Ticketsystem_NachrichtEntwurfAnhang> Ticketsystem_NachrichtEntwurfAnhangs { get; set; } // Ticketsystem_NachrichtEntwurfAnhang
        public DbSet<Ticketsystem_NachrichtEntwurfTyp> Ticketsystem_NachrichtEntwurfTyps { get; set; } // Ticketsystem_NachrichtEntwurfTyp
        public DbSet<Ticketsystem_NachrichtLieferantenbestellung> Ticketsystem_NachrichtLieferantenbestellungs { get; set; } // Ticketsystem_NachrichtLieferantenbestellung
        public DbSet<Ticketsystem_NachrichtPreisanfrage> Ticketsystem_NachrichtPreisanfrages { get; set; } // Ticketsystem_NachrichtPreisanfrage
        public DbSet<Ticketsystem_NachrichtRechnung> Ticketsystem_NachrichtRechnungs { get; set; } // Ticketsystem_NachrichtRechnung
        public DbSet<Ticketsystem_NachrichtRechnungskorrektur> Ticketsystem_NachrichtRechnungskorrekturs { get; set; } // Ticketsystem_NachrichtRechnungskorrektur
        public DbSet<Ticketsystem_NachrichtRetoure> Ticketsystem_NachrichtRetoures { get; set; } // Ticketsystem_NachrichtRetoure
        public DbSet<Ticketsystem_NachrichtTyp> Ticketsystem_NachrichtTyps { get; set; } // Ticketsystem_NachrichtTyp
        public DbSet<Ticketsystem_NachrichtZuEingangskanalView> Ticketsystem_NachrichtZuEingangskanalViews { get; set; } // Ticketsystem_NachrichtZuEingangskanalView
        public DbSet<Ticketsystem_Notiz> Ticketsystem_Notizs { get; set; } // Ticketsystem_Notiz
        public DbSet<Ticketsystem_NotizAnhang> Ticketsystem_NotizAnhangs { get; set; } // Ticketsystem_NotizAnhang
        public DbSet<Ticketsystem_NotizEntwurf> Ticketsystem_NotizEntwurfs { get; set; } // Ticketsystem_NotizEntwurf
        public DbSet<Ticketsystem_NotizEntwurfAnhang> Ticketsystem_NotizEntwurfAnhangs { get; set; } // Ticketsystem_NotizEntwurfAnhang
        public DbSet<Ticketsystem_Setting> Ticketsystem_Settings { get; set; } // Ticketsystem_Setting
        /// <summary>
        /// The property name equals its element type's name, Ticketsystem_Status, with no plural
        /// suffix. The bare name in an expression inside this class binds to the property.
        /// </summary>
        public DbSet<Ticketsystem_Status> Ticketsystem_Status { get; set; } // Ticketsystem_Status
        public DbSet<Ticketsystem_Telefonat> Ticketsystem_Telefonats { get; set; } // Ticketsystem_Telefonat
        public DbSet<Ticketsystem_TelefonatAnhang> Ticketsystem_TelefonatAnhangs { get; set; } // Ticketsystem_TelefonatAnhang
        public DbSet<Ticketsystem_TelefonatEntwurf> Ticketsystem_TelefonatEntwurfs { get; set; } // Ticketsystem_TelefonatEntwurf
        public DbSet<Ticketsystem_TelefonatEntwurfAnhang> Ticketsystem_TelefonatEntwurfAnhangs { get; set; } // Ticketsystem_TelefonatEntwurfAnhang
        public DbSet<Ticketsystem_Ticket> Ticketsystem_Tickets { get; set; } // Ticketsystem_Ticket
        public DbSet<Ticketsystem_TicketBeobachter> Ticketsystem_TicketBeobachters { get; set; } // Ticketsystem_TicketBeobachter
        public DbSet<Ticketsystem_TicketDsgvoDatenView> Ticketsystem_TicketDsgvoDatenViews { get; set; } // Ticketsystem_TicketDsgvoDatenView
        /// <summary>
        /// The property appends "s" to a type ending in "Eckdaten", giving
        /// Ticketsystem_TicketEckdatens. The Verkauf_ sets below follow the same rule for their
        /// Eckdaten types.
        /// </summary>
        public DbSet<Ticketsystem_TicketEckdaten> Ticketsystem_TicketEckdatens { get; set; } // Ticketsystem_TicketEckdaten
        public DbSet<Ticketsystem_TicketLabel> Ticketsystem_TicketLabels { get; set; } // Ticketsystem_TicketLabel
        public DbSet<Ticketsystem_TicketLabelsView> Ticketsystem_TicketLabelsViews { get; set; } // Ticketsystem_TicketLabelsView
        /// <summary>
        /// This entry comes after Ticketsystem_TicketLabelsView because "labels" sorts before
        /// "liste" in lower case, even though the lower-case l would sort after L in ordinal order.
        /// </summary>
        public DbSet<Ticketsystem_TicketlisteView> Ticketsystem_TicketlisteViews { get; set; } // Ticketsystem_TicketlisteView
        public DbSet<Ticketsystem_TicketRelation> Ticketsystem_TicketRelations { get; set; } // Ticketsystem_TicketRelation
        public DbSet<Ticketsystem_VaterLabelLabel> Ticketsystem_VaterLabelLabels { get; set; } // Ticketsystem_VaterLabelLabel
        public DbSet<Ticketsystem_VertrauenswuerdigerAbsender> Ticketsystem_VertrauenswuerdigerAbsenders { get; set; } // Ticketsystem_VertrauenswuerdigerAbsender
        public DbSet<Ticketsystem_VordefinierteAntwort> Ticketsystem_VordefinierteAntworts { get; set; } // Ticketsystem_VordefinierteAntwort
        public DbSet<UmsatzzuordnungLog> UmsatzzuordnungLogs { get; set; } // UmsatzzuordnungLog
        public DbSet<UniqueSession> UniqueSessions { get; set; } // UniqueSession
        public DbSet<Unit> Units { get; set; } // Unit
        public DbSet<UnitLanguage> UnitLanguages { get; set; } // UnitLanguage
        /// <summary>
        /// The plural here is "es" (UpdateInfoes). VersandInfoes and Verkauf_AuftragZahlungsinfoes
        /// use the same form, so searching for an "Infos" name finds nothing.
        /// </summary>
        public DbSet<UpdateInfo> UpdateInfoes { get; set; } // UpdateInfo
        public DbSet<UpdateLog> UpdateLogs { get; set; } // UpdateLog
        public DbSet<UpdateMigration> UpdateMigrations { get; set; } // UpdateMigration
        /// <summary>
        /// The User sets run in lower-case order: Users, UserCompanies, UserControlSettings,
        /// UserLayouts, UserSettings. UserCompanies uses the "ies" plural.
        /// </summary>
        public DbSet<User> Users { get; set; } // User
        public DbSet<UserCompany> UserCompanies { get; set; } // UserCompany
        public DbSet<UserControlSetting> UserControlSettings { get; set; } // UserControlSetting
        public DbSet<UserLayout> UserLayouts { get; set; } // UserLayout
        public DbSet<UserSetting> UserSettings { get; set; } // UserSetting
        public DbSet<VarkombiBestandView> VarkombiBestandViews { get; set; } // VarkombiBestandView
        public DbSet<VerfuegbarkeitsAnfrage> VerfuegbarkeitsAnfrages { get; set; } // VerfuegbarkeitsAnfrage
        /// <summary>
        /// The Verkauf_ sets start here and run to Verkauf_Vorgangsstatus. Many types come in pairs
        /// of a base type and a type ending in View, each with its own set, so the two are listed
        /// next to each other.
        /// </summary>
        public DbSet<Verkauf_Auftrag> Verkauf_Auftrags { get; set; } // Verkauf_Auftrag
        public DbSet<Verkauf_AuftragAdresse> Verkauf_AuftragAdresses { get; set; } // Verkauf_AuftragAdresse
        public DbSet<Verkauf_AuftragAdresseLog> Verkauf_AuftragAdresseLogs { get; set; } // Verkauf_AuftragAdresseLog
        public DbSet<Verkauf_AuftragAdresseView> Verkauf_AuftragAdresseViews { get; set; } // Verkauf_AuftragAdresseView
        public DbSet<Verkauf_AuftragAttribut> Verkauf_AuftragAttributs { get; set; } // Verkauf_AuftragAttribut
        public DbSet<Verkauf_AuftragAttributSprache> Verkauf_AuftragAttributSpraches { get; set; } // Verkauf_AuftragAttributSprache
        public DbSet<Verkauf_AuftragAusgabeDateien> Verkauf_AuftragAusgabeDateiens { get; set; } // Verkauf_AuftragAusgabeDateien
        public DbSet<Verkauf_AuftragAusgabeDateienView> Verkauf_AuftragAusgabeDateienViews { get; set; } // Verkauf_AuftragAusgabeDateienView
        public DbSet<Verkauf_AuftragEckdaten> Verkauf_AuftragEckdatens { get; set; } // Verkauf_AuftragEckdaten
        public DbSet<Verkauf_AuftragEckdatenView> Verkauf_AuftragEckdatenViews { get; set; } // Verkauf_AuftragEckdatenView
        public DbSet<Verkauf_AuftragFile> Verkauf_AuftragFiles { get; set; } // Verkauf_AuftragFile
        public DbSet<Verkauf_AuftragFileView> Verkauf_AuftragFileViews { get; set; } // Verkauf_AuftragFileView
        public DbSet<Verkauf_AuftragKampagne> Verkauf_AuftragKampagnes { get; set; } // Verkauf_AuftragKampagne
        public DbSet<Verkauf_AuftragKampagneView> Verkauf_AuftragKampagneViews { get; set; } // Verkauf_AuftragKampagneView
        /// <summary>
        /// Verkauf_Auftragkosten, with a lower-case k, sits between Verkauf_AuftragKampagneView and
        /// Verkauf_AuftragLabel because sorting ignores case: "kampagne" before "kosten" before
        /// "label".
        /// </summary>
        public DbSet<Verkauf_Auftragkosten> Verkauf_Auftragkostens { get; set; } // Verkauf_Auftragkosten
        public DbSet<Verkauf_AuftragLabel> Verkauf_AuftragLabels { get; set; } // Verkauf_AuftragLabel
        public DbSet<Verkauf_AuftragLieferadresseView> Verkauf_AuftragLieferadresseViews { get; set; } // Verkauf_AuftragLieferadresseView
        public DbSet<Verkauf_AuftragLog> Verkauf_AuftragLogs { get; set; } // Verkauf_AuftragLog
        public DbSet<Verkauf_AuftragMergeLog> Verkauf_AuftragMergeLogs { get; set; } // Verkauf_AuftragMergeLog
        /// <summary>
        /// The Verkauf_AuftragPosition sets run through Verkauf_AuftragPositionView. Each related
        /// Eckdaten, Eigenschaft, File, Intervall, Log and Teilmengen type gets a separate set.
        /// </summary>
        public DbSet<Verkauf_AuftragPosition> Verkauf_AuftragPositions { get; set; } // Verkauf_AuftragPosition
        public DbSet<Verkauf_AuftragPositionEckdaten> Verkauf_AuftragPositionEckdatens { get; set; } // Verkauf_AuftragPositionEckdaten
        public DbSet<Verkauf_AuftragPositionEckdatenView> Verkauf_AuftragPositionEckdatenViews { get; set; } // Verkauf_AuftragPositionEckdatenView
        public DbSet<Verkauf_AuftragPositionEigenschaft> Verkauf_AuftragPositionEigenschafts { get; set; } // Verkauf_AuftragPositionEigenschaft
        public DbSet<Verkauf_AuftragPositionEigenschaftLog> Verkauf_AuftragPositionEigenschaftLogs { get; set; } // Verkauf_AuftragPositionEigenschaftLog
        public DbSet<Verkauf_AuftragPositionEigenschaftView> Verkauf_AuftragPositionEigenschaftViews { get; set; } // Verkauf_AuftragPositionEigenschaftView
        public DbSet<Verkauf_AuftragPositionFile> Verkauf_AuftragPositionFiles { get; set; } // Verkauf_AuftragPositionFile
        public DbSet<Verkauf_AuftragPositionFileView> Verkauf_AuftragPositionFileViews { get; set; } // Verkauf_AuftragPositionFileView
        public DbSet<Verkauf_AuftragPositionIntervall> Verkauf_AuftragPositionIntervalls { get; set; } // Verkauf_AuftragPositionIntervall
        public DbSet<Verkauf_AuftragPositionIntervallLog> Verkauf_AuftragPositionIntervallLogs { get; set; } // Verkauf_AuftragPositionIntervallLog
        public DbSet<Verkauf_AuftragPositionLog> Verkauf_AuftragPositionLogs { get; set; } // Verkauf_AuftragPositionLog
        /// <summary>
        /// The property appends "s" to a type ending in "Teilmengen", giving
        /// Verkauf_AuftragPositionTeilmengens.
        /// </summary>
        public DbSet<Verkauf_AuftragPositionTeilmengen> Verkauf_AuftragPositionTeilmengens { get; set; } // Verkauf_AuftragPositionTeilmengen
        public DbSet<Verkauf_AuftragPositionTeilmengenKonfiguration> Verkauf_AuftragPositionTeilmengenKonfigurations { get; set; } // Verkauf_AuftragPositionTeilmengenKonfiguration
        public DbSet<Verkauf_AuftragPositionView> Verkauf_AuftragPositionViews { get; set; } // Verkauf_AuftragPositionView
        public DbSet<Verkauf_AuftragRechnungsadresseView> Verkauf_AuftragRechnungsadresseViews { get; set; } // Verkauf_AuftragRechnungsadresseView
        /// <summary>
        /// The plural here is "es" (Verkauf_AuftragStornoes), not "s".
        /// </summary>
        public DbSet<Verkauf_AuftragStorno> Verkauf_AuftragStornoes { get; set; } // Verkauf_AuftragStorno
        public DbSet<Verkauf_AuftragStornogrund> Verkauf_AuftragStornogrunds { get; set; } // Verkauf_AuftragStornogrund
        public DbSet<Verkauf_AuftragText> Verkauf_AuftragTexts { get; set; } // Verkauf_AuftragText
        public DbSet<Verkauf_AuftragTextView> Verkauf_AuftragTextViews { get; set; } // Verkauf_AuftragTextView
        public DbSet<Verkauf_AuftragView> Verkauf_AuftragViews { get; set; } // Verkauf_AuftragView
        public DbSet<Verkauf_AuftragZahlungsinfo> Verkauf_AuftragZahlungsinfoes { get; set; } // Verkauf_AuftragZahlungsinfo
        public DbSet<Verkauf_AuftragZahlungsinfoLog> Verkauf_AuftragZahlungsinfoLogs { get; set; } // Verkauf_AuftragZahlungsinfoLog
        public DbSet<Verkauf_AuftragZahlungsinfoView> Verkauf_AuftragZahlungsinfoViews { get; set; } // Verkauf_AuftragZahlungsinfoView
        /// <summary>
        /// The Verkauf_ExterneRechnung sets cover the base type plus its Dokument, Eckdaten,
        /// EckdatenView, Position, PositionZusatzdaten and Zusatzdaten types, each in a separate
        /// set in sorted order.
        /// </summary>
        public DbSet<Verkauf_ExterneRechnung> Verkauf_ExterneRechnungs { get; set; } // Verkauf_ExterneRechnung
        public DbSet<Verkauf_ExterneRechnungDokument> Verkauf_ExterneRechnungDokuments { get; set; } // Verkauf_ExterneRechnungDokument
        public DbSet<Verkauf_ExterneRechnungEckdaten> Verkauf_ExterneRechnungEckdatens { get; set; } // Verkauf_ExterneRechnungEckdaten
        public DbSet<Verkauf_ExterneRechnungEckdatenView> Verkauf_ExterneRechnungEckdatenViews { get; set; } // Verkauf_ExterneRechnungEckdatenView
        public DbSet<Verkauf_ExterneRechnungPosition> Verkauf_ExterneRechnungPositions { get; set; } // Verkauf_ExterneRechnungPosition
        public DbSet<Verkauf_ExterneRechnungPositionZusatzdaten> Verkauf_ExterneRechnungPositionZusatzdatens { get; set; } // Verkauf_ExterneRechnungPositionZusatzdaten
        public DbSet<Verkauf_ExterneRechnungZusatzdaten> Verkauf_ExterneRechnungZusatzdatens { get; set; } // Verkauf_ExterneRechnungZusatzdaten
        /// <summary>
        /// Several of the Verkauf_Standard view types come in two forms, a CacheView and a View
        /// (Auftrag, Lieferadresse, Rechnungsadresse), and each form has its own set.
        /// </summary>
        public DbSet<Verkauf_StandardAuftragCacheView> Verkauf_StandardAuftragCacheViews { get; set; } // Verkauf_StandardAuftragCacheView
        public DbSet<Verkauf_StandardAuftragView> Verkauf_StandardAuftragViews { get; set; } // Verkauf_StandardAuftragView
        public DbSet<Verkauf_StandardKundeView> Verkauf_StandardKundeViews { get; set; } // Verkauf_StandardKundeView
        public DbSet<Verkauf_StandardLieferadresseCacheView> Verkauf_StandardLieferadresseCacheViews { get; set; } // Verkauf_StandardLieferadresseCacheView
        public DbSet<Verkauf_StandardLieferadresseView> Verkauf_StandardLieferadresseViews { get; set; } // Verkauf_StandardLieferadresseView
        public DbSet<Verkauf_StandardRechnungsadresseCacheView> Verkauf_StandardRechnungsadresseCacheViews { get; set; } // Verkauf_StandardRechnungsadresseCacheView
        public DbSet<Verkauf_StandardRechnungsadresseView> Verkauf_StandardRechnungsadresseViews { get; set; } // Verkauf_StandardRechnungsadresseView
        /// <summary>
        /// The element type is Verkauf_Vorgangsstatu. The property name and the trailing comment
        /// both end in "status", so this is another place where the trailing comment differs from
        /// the type name.
        /// </summary>
        public DbSet<Verkauf_Vorgangsstatu> Verkauf_Vorgangsstatus { get; set; } // Verkauf_Vorgangsstatus
        /// <summary>
        /// The Versand_ sets start here and hold only view types until Versand_Versandlagers.
        /// Versand_ sorts before Versanddaten because '_' comes before 'd' in lower-case
        /// comparison.
        /// </summary>
        public DbSet<Versand_BestellPosLieferInfoProLagerView> Versand_BestellPosLieferInfoProLagerViews { get; set; } // Versand_BestellPosLieferInfoProLagerView
        public DbSet<Versand_BestellPosLieferInfoView> Versand_BestellPosLieferInfoViews { get; set; } // Versand_BestellPosLieferInfoView
        public DbSet<Versand_BestellPosOffenView> Versand_BestellPosOffenViews { get; set; } // Versand_BestellPosOffenView
        public DbSet<Versand_BestellungLieferInfoProLagerView> Versand_BestellungLieferInfoProLagerViews { get; set; } // Versand_BestellungLieferInfoProLagerView
        public DbSet<Versand_LagerbestandView> Versand_LagerbestandViews { get; set; } // Versand_LagerbestandView
        public DbSet<Versand_LieferantenbestandView> Versand_LieferantenbestandViews { get; set; } // Versand_LieferantenbestandView
        public DbSet<Versand_Versandlager> Versand_Versandlagers { get; set; } // Versand_Versandlager
        /// <summary>
        /// VersanddatenExportVorlage and VersanddatenImportVorlage come before VersandInfo because
        /// the comparison ignores case: "versandd" sorts before "versandi".
        /// </summary>
        public DbSet<VersanddatenExportVorlage> VersanddatenExportVorlages { get; set; } // VersanddatenExportVorlage
        public DbSet<VersanddatenImportVorlage> VersanddatenImportVorlages { get; set; } // VersanddatenImportVorlage
        public DbSet<VersandInfo> VersandInfoes { get; set; } // VersandInfo
        /// <summary>
        /// The VersandIntern_ sets, all views, close this part. They follow the sorted-order rule,
        /// so the three BestellPosOffen variants appear in the order Fifo2012, NonFifo, plain.
        /// </summary>
        public DbSet<VersandIntern_BestellPosLieferInfoProLagerView> VersandIntern_BestellPosLieferInfoProLagerViews { get; set; } // VersandIntern_BestellPosLieferInfoProLagerView
        /// <summary>
        /// This property name equals its element type's name, without the plural "s" its neighbours
        /// use. The bare name in an expression inside this class binds to the property, and a
        /// lookup by a plural name would not find it.
        /// </summary>
        public DbSet<VersandIntern_BestellPosOffenFifo2012View> VersandIntern_BestellPosOffenFifo2012View { get; set; } // VersandIntern_BestellPosOffenFifo2012View
        public DbSet<VersandIntern_BestellPosOffenNonFifoView> VersandIntern_BestellPosOffenNonFifoViews { get; set; } // VersandIntern_BestellPosOffenNonFifoView
        public DbSet<VersandIntern_BestellPosOffenView> VersandIntern_BestellPosOffenViews { get; set; } // VersandIntern_BestellPosOffenView
        /// <summary>
        /// This is the last set in this part. Any type sorting after
        /// VersandIntern_BestellungBezahltView would need to be placed after this line.
        /// </summary>
        public DbSet<VersandIntern_BestellungBezahltView> VersandIntern_BestellungBezahltViews { get; set; } // VersandIntern_BestellungBezahltView
    }
}
