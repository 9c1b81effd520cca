/*
 * Entity Framework 6 Fluent API mappings that tie the ticket system's message entities to their
 * database tables: messages, their links to incoming invoices, message attachments, message
 * drafts, draft attachments, and the answer channels chosen for a draft. Each class is an
 * EntityTypeConfiguration whose constructor does all the work. It sets the table and key, then
 * column names, SQL types and nullability, then the relationships to the File, ticket and channel
 * entities. The classes hold no state and only take effect once added to the model builder. Every
 * class defaults to the "Ticketsystem" schema but accepts another.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    #region 1_0
    /// <summary>
    /// Maps a ticket message row. Its mapped rowversion puts updates and deletes of messages under
    /// optimistic concurrency checks.
    /// </summary>
    public class Ticketsystem_NachrichtConfiguration : EntityTypeConfiguration<Ticketsystem_Nachricht>
    {
        /// <summary>
        /// Chains to the schema overload, so both constructors configure the same mapping and
        /// differ only in the table prefix.
        /// </summary>
        public Ticketsystem_NachrichtConfiguration() : this("Ticketsystem") { }
        
        public Ticketsystem_NachrichtConfiguration(string schema)
        {
            // The schema and table name are joined with a dot, so passing "Archiv" maps this
            // entity to Archiv.tNachricht while the table name itself stays fixed.
            ToTable(schema + ".tNachricht");
            // The key is an identity column, so EF leaves kNachricht out of the INSERT and reads
            // the generated value back into NachrichtId. A value set before saving is not written.
            HasKey(x => x.NachrichtId);


            // Properties
            Property(x => x.NachrichtId).HasColumnName("kNachricht").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.Inhalt).HasColumnName("cInhalt").IsOptional().HasColumnType("nvarchar");
            // SQL datetime starts in the year 1753, so saving an unset DateTime
            // (DateTime.MinValue) into this required column fails at SaveChanges. The same holds
            // for the other required datetime columns.
            Property(x => x.Erstellung).HasColumnName("dErstellung").IsRequired().HasColumnType("datetime");
            Property(x => x.Beschreibung).HasColumnName("cBeschreibung").IsOptional().HasColumnType("nvarchar").HasMaxLength(998);
            // EF never writes bRowversion. The server sets it, and EF reads it back after each
            // insert and update. EF also adds the loaded value to the WHERE clause of updates and
            // deletes, so a save fails with a concurrency exception if someone else changed the
            // row after it was loaded.
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
            Property(x => x.TicketId).HasColumnName("kTicket").IsRequired().HasColumnType("int");
            // The creator user id is only a nullable column here. No navigation or foreign key is
            // configured for it in this class.
            Property(x => x.BenutzerErstellerId).HasColumnName("kBenutzer_Ersteller").IsOptional().HasColumnType("int");
            // A tinyint holds 0 to 255, so direction values must fit into a byte.
            Property(x => x.Richtung).HasColumnName("nRichtung").IsRequired().HasColumnType("tinyint");
            Property(x => x.Empfangen).HasColumnName("dEmpfangen").IsRequired().HasColumnType("datetime");
            Property(x => x.Gesendet).HasColumnName("dGesendet").IsOptional().HasColumnType("datetime");
            Property(x => x.VorgangserkennungGelaufen).HasColumnName("nVorgangserkennungGelaufen").IsRequired().HasColumnType("bit");
            // This column is required, and HasRequired below makes it required as well, so every
            // message points at an existing File holding its HTML body. When changing either
            // setting, keep the IsRequired/IsOptional flag and the HasRequired/HasOptional choice
            // in step.
            Property(x => x.FileHtmlInhaltId).HasColumnName("kFile_HtmlInhalt").IsRequired().HasColumnType("int");
            Property(x => x.VollstaendigAngelegt).HasColumnName("nVollstaendigAngelegt").IsRequired().HasColumnType("bit");

            // Foreign keys
            HasRequired(a => a.File).WithMany(b => b.Ticketsystem_Nachrichts).HasForeignKey(c => c.FileHtmlInhaltId);
            // Each message belongs to exactly one ticket, and the ticket lists its messages
            // through Ticketsystem_Nachrichts.
            HasRequired(a => a.Ticketsystem_Ticket).WithMany(b => b.Ticketsystem_Nachrichts).HasForeignKey(c => c.TicketId);
        }
    }
    #endregion
    #region 1_0
    /// <summary>
    /// Links a message to an incoming invoice id together with the matched word. Only the message
    /// side is configured as a relationship, so kEingangsrechnung stays a plain int.
    /// </summary>
    public class Ticketsystem_NachrichtEingangsrechnungConfiguration : EntityTypeConfiguration<Ticketsystem_NachrichtEingangsrechnung>
    {
        public Ticketsystem_NachrichtEingangsrechnungConfiguration() : this("Ticketsystem") { }
        
        public Ticketsystem_NachrichtEingangsrechnungConfiguration(string schema)
        {
            ToTable(schema + ".tNachrichtEingangsrechnung");
            HasKey(x => x.NachrichtEingangsrechnungId);


            // Properties
            Property(x => x.NachrichtEingangsrechnungId).HasColumnName("kNachrichtEingangsrechnung").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.NachrichtId).HasColumnName("kNachricht").IsRequired().HasColumnType("int");
            Property(x => x.EingangsrechnungId).HasColumnName("kEingangsrechnung").IsRequired().HasColumnType("int");
            // The matched word is required and capped at 50 characters. Under EF's default save
            // validation, a longer word is rejected before the insert.
            Property(x => x.MatchingWord).HasColumnName("cMatchingWord").IsRequired().HasColumnType("nvarchar").HasMaxLength(50);

            // Foreign keys
            HasRequired(a => a.Ticketsystem_Nachricht).WithMany(b => b.Ticketsystem_NachrichtEingangsrechnungs).HasForeignKey(c => c.NachrichtId);
        }
    }
    #endregion
    #region 1_0
    /// <summary>
    /// Maps a message attachment. AnhangId points at a File, and WithMany lets one File row back
    /// attachments on many messages.
    /// </summary>
    public class Ticketsystem_NachrichtenanhangConfiguration : EntityTypeConfiguration<Ticketsystem_Nachrichtenanhang>
    {
        public Ticketsystem_NachrichtenanhangConfiguration() : this("Ticketsystem") { }
        
        public Ticketsystem_NachrichtenanhangConfiguration(string schema)
        {
            ToTable(schema + ".tNachrichtenanhang");
            HasKey(x => x.NachrichtenanhangId);


            // Properties
            Property(x => x.NachrichtenanhangId).HasColumnName("kNachrichtenanhang").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.NachrichtId).HasColumnName("kNachricht").IsRequired().HasColumnType("int");
            Property(x => x.AnhangId).HasColumnName("kAnhang").IsRequired().HasColumnType("int");
            // As on tNachricht, this rowversion checks attachment updates for concurrent edits,
            // such as a change to the release status below.
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
            Property(x => x.FreigabeStatus).HasColumnName("nFreigabeStatus").IsRequired().HasColumnType("tinyint");
            // The user behind the release status is nullable and mapped as a plain column, with no
            // relationship configured for it.
            Property(x => x.BenutzerFreigabeStatusId).HasColumnName("kBenutzer_FreigabeStatus").IsOptional().HasColumnType("int");
            Property(x => x.Typ).HasColumnName("nTyp").IsRequired().HasColumnType("tinyint");

            // Foreign keys
            HasRequired(a => a.File).WithMany(b => b.Ticketsystem_Nachrichtenanhangs).HasForeignKey(c => c.AnhangId);
            HasRequired(a => a.Ticketsystem_Nachricht).WithMany(b => b.Ticketsystem_Nachrichtenanhangs).HasForeignKey(c => c.NachrichtId);
        }
    }
    #endregion
    #region 1_0
    /// <summary>
    /// Joins a draft to a File through kAnhang. Unlike message attachments, it has no rowversion
    /// column mapped.
    /// </summary>
    public class Ticketsystem_NachrichtEntwurfAnhangConfiguration : EntityTypeConfiguration<Ticketsystem_NachrichtEntwurfAnhang>
    {
        public Ticketsystem_NachrichtEntwurfAnhangConfiguration() : this("Ticketsystem") { }
        
        public Ticketsystem_NachrichtEntwurfAnhangConfiguration(string schema)
        {
            ToTable(schema + ".tNachrichtEntwurfAnhang");
            HasKey(x => x.NachrichtEntwurfAnhangId);


            // Properties
            Property(x => x.NachrichtEntwurfAnhangId).HasColumnName("kNachrichtEntwurfAnhang").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.NachrichtEntwurfId).HasColumnName("kNachrichtEntwurf").IsRequired().HasColumnType("int");
            Property(x => x.AnhangId).HasColumnName("kAnhang").IsRequired().HasColumnType("int");

            // Foreign keys
            HasRequired(a => a.File).WithMany(b => b.Ticketsystem_NachrichtEntwurfAnhangs).HasForeignKey(c => c.AnhangId);
            HasRequired(a => a.Ticketsystem_NachrichtEntwurf).WithMany(b => b.Ticketsystem_NachrichtEntwurfAnhangs).HasForeignKey(c => c.NachrichtEntwurfId);
        }
    }
    #endregion
    #region 1_0
    /// <summary>
    /// Maps a reply draft on a ticket by a user. The subject, HTML body file and outgoing email
    /// channel are all optional, so a draft can be saved with only its ticket, user and creation
    /// date.
    /// </summary>
    public class Ticketsystem_NachrichtEntwurfConfiguration : EntityTypeConfiguration<Ticketsystem_NachrichtEntwurf>
    {
        public Ticketsystem_NachrichtEntwurfConfiguration() : this("Ticketsystem") { }
        
        public Ticketsystem_NachrichtEntwurfConfiguration(string schema)
        {
            ToTable(schema + ".tNachrichtEntwurf");
            HasKey(x => x.NachrichtEntwurfId);


            // Properties
            Property(x => x.NachrichtEntwurfId).HasColumnName("kNachrichtEntwurf").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.TicketId).HasColumnName("kTicket").IsRequired().HasColumnType("int");
            Property(x => x.BenutzerId).HasColumnName("kBenutzer").IsRequired().HasColumnType("int");
            Property(x => x.Betreff).HasColumnName("cBetreff").IsOptional().HasColumnType("nvarchar").HasMaxLength(998);
            Property(x => x.Erstelldatum).HasColumnName("dErstelldatum").IsRequired().HasColumnType("datetime");
            // This nullable foreign key matches HasOptional below, so a draft can exist before any
            // HTML body file is stored.
            Property(x => x.FileHtmlInhaltId).HasColumnName("kFile_HtmlInhalt").IsOptional().HasColumnType("int");
            Property(x => x.AusgangskanalEmailId).HasColumnName("kAusgangskanalEmail").IsOptional().HasColumnType("int");

            // Foreign keys
            HasOptional(a => a.File).WithMany(b => b.Ticketsystem_NachrichtEntwurfs).HasForeignKey(c => c.FileHtmlInhaltId);
            // The outgoing email channel is optional, and a null AusgangskanalEmailId leaves the
            // draft without a channel.
            HasOptional(a => a.Ticketsystem_AusgangskanalEmail).WithMany(b => b.Ticketsystem_NachrichtEntwurfs).HasForeignKey(c => c.AusgangskanalEmailId);
            HasRequired(a => a.Ticketsystem_Ticket).WithMany(b => b.Ticketsystem_NachrichtEntwurfs).HasForeignKey(c => c.TicketId);
        }
    }
    #endregion
    #region 1_0
    /// <summary>
    /// Pairs a draft with an answer channel and an answer type. A draft can have several such rows,
    /// reachable through Ticketsystem_NachrichtEntwurfTyps.
    /// </summary>
    public class Ticketsystem_NachrichtEntwurfTypConfiguration : EntityTypeConfiguration<Ticketsystem_NachrichtEntwurfTyp>
    {
        public Ticketsystem_NachrichtEntwurfTypConfiguration() : this("Ticketsystem") { }
        
        public Ticketsystem_NachrichtEntwurfTypConfiguration(string schema)
        {
            ToTable(schema + ".tNachrichtEntwurfTyp");
            HasKey(x => x.NachrichtEntwurfTypId);


            // Properties
            Property(x => x.NachrichtEntwurfTypId).HasColumnName("kNachrichtEntwurfTyp").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.NachrichtEntwurfId).HasColumnName("kNachrichtEntwurf").IsRequired().HasColumnType("int");
            Property(x => x.AntwortkanalId).HasColumnName("kAntwortkanal").IsRequired().HasColumnType("int");
            // This column is stored as int rather than as tinyint like the type and status columns
            // of the other tables, so it takes the full 32-bit range.
            Property(x => x.AntwortTyp).HasColumnName("nAntwortTyp").IsRequired().HasColumnType("int");

            // Foreign keys
            HasRequired(a => a.Ticketsystem_Antwortkanal).WithMany(b => b.Ticketsystem_NachrichtEntwurfTyps).HasForeignKey(c => c.AntwortkanalId);
            // Both relationships are required, so each row needs an existing draft and an existing
            // answer channel.
            HasRequired(a => a.Ticketsystem_NachrichtEntwurf).WithMany(b => b.Ticketsystem_NachrichtEntwurfTyps).HasForeignKey(c => c.NachrichtEntwurfId);
        }
    }
    #endregion
}
