/*
 * Maps the incoming e-mail channel entity onto tEingangskanalEmail. Unlike the outgoing mapping,
 * server address, port and user name are required here, so saving fails validation when any of
 * them is null. The entity has three relationships: an optional outgoing channel used for replies,
 * a required status for new tickets and an optional status for new replies. The two status
 * relationships point to the same status entity, so each one has its own pair of navigation
 * properties. Polling interval, maximum mail age and the newest IMAP unique id are nullable.
 */
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using System.Data.Entity.ModelConfiguration.Configuration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.ComponentModel.DataAnnotations.Schema;


namespace Torlenex.QuadeDor.QuadeDor1_0.Maps
{
    public class Ticketsystem_EingangskanalEmailConfiguration : EntityTypeConfiguration<Ticketsystem_EingangskanalEmail>
    {
        public Ticketsystem_EingangskanalEmailConfiguration()
            : this("Ticketsystem")
        {
        }

        public Ticketsystem_EingangskanalEmailConfiguration(string schema)
        {
            ToTable(schema + ".tEingangskanalEmail");
            HasKey(x => x.EingangskanalEmailId);
            Property(x => x.EingangskanalEmailId).HasColumnName(@"kEingangskanalEmail").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.Protokoll).HasColumnName(@"nProtokoll").IsRequired().HasColumnType("tinyint");
            // Required here but optional in the outgoing channel mapping, so the same address
            // value has different null rules for the two channel types.
            Property(x => x.Serveradresse).HasColumnName(@"cServeradresse").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Serverport).HasColumnName(@"cServerport").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Verschluesselung).HasColumnName(@"cVerschluesselung").IsRequired().HasColumnType("tinyint");
            Property(x => x.Benutzername).HasColumnName(@"cBenutzername").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.MaximalesEmailAlter).HasColumnName(@"nMaximalesEmailAlter").IsOptional().HasColumnType("int");
            Property(x => x.Intervall).HasColumnName(@"nIntervall").IsOptional().HasColumnType("int");
            Property(x => x.AusgangskanalEmailId).HasColumnName(@"kAusgangskanalEmail").IsOptional().HasColumnType("int");
            Property(x => x.Name).HasColumnName(@"cName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.EmailAdresse).HasColumnName(@"cEmailAdresse").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Passwort).HasColumnName(@"cPasswort").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // This is the only required foreign key on this entity. A channel can't be saved
            // without a status for new tickets.
            Property(x => x.StatusNeuesTicketId).HasColumnName(@"kStatusNeuesTicket").IsRequired().HasColumnType("int");
            Property(x => x.StatusNeueAntwortId).HasColumnName(@"kStatusNeueAntwort").IsOptional().HasColumnType("int");
            Property(x => x.GeleseneNachrichtenAbholen).HasColumnName(@"nGeleseneNachrichtenAbholen").IsRequired().HasColumnType("bit");
            // Mapped as tinyint, not bit like the column above, so the column can hold values
            // other than 0 and 1.
            Property(x => x.MailNachDemAbrufenLoeschen).HasColumnName(@"nMailNachDemAbrufenLoeschen").IsRequired().HasColumnType("tinyint");
            // bigint needs a long property. Because the column is optional, the property type is
            // nullable long.
            Property(x => x.NeuesteUniqueIdImap).HasColumnName(@"nNeuesteUniqueIdImap").IsOptional().HasColumnType("bigint");
            // Foreign keys
            HasOptional(a => a.Ticketsystem_AusgangskanalEmail).WithMany(b => b.Ticketsystem_EingangskanalEmails).HasForeignKey(c => c.AusgangskanalEmailId);
            // Each of the two status relationships needs its own inverse collection on the status
            // entity. If both used one collection, EF could not tell which foreign key fills it.
            HasOptional(a => a.Ticketsystem_Status_KStatusNeueAntwort).WithMany(b => b.Ticketsystem_EingangskanalEmails_KStatusNeueAntwort).HasForeignKey(c => c.StatusNeueAntwortId);
            HasRequired(a => a.Ticketsystem_Status_KStatusNeuesTicket).WithMany(b => b.Ticketsystem_EingangskanalEmails_KStatusNeuesTicket).HasForeignKey(c => c.StatusNeuesTicketId);
        }
    }
}
