/*
 * Maps application sessions to dbo.tUserSession by default. A row records the host, process, user
 * and Mandant a session belongs to, its login and heartbeat times, and the columns used to request
 * and describe an interruption. A session can point to an owning session in the same table. This
 * is configured as an optional self-relationship, and the owner holds a collection of the sessions
 * it owns. The database supplies three values: the kUserSession identity, the iUserSessionId guid
 * and the rowversion.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using System.Data.Entity.Infrastructure;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public partial class UserSessionConfiguration : EntityTypeConfiguration<UserSession>
    {
        public UserSessionConfiguration() 
            : this("dbo")
        {
        }
 
        public UserSessionConfiguration(string schema) 
        {
            ToTable(schema + ".tUserSession");
            // The entity key is UserSessionId1 on kUserSession. UserSessionId is not the key; it
            // maps the guid column iUserSessionId.
            HasKey(x => x.UserSessionId1);

            Property(x => x.UserSessionId1)                   .HasColumnName(@"kUserSession").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.OwnerUserSessionId)               .HasColumnName(@"kOwnerUserSession").IsOptional().HasColumnType("int");
            // Marked Computed, so EF never writes this guid and reads it back after each insert
            // and update; the database must fill it.
            Property(x => x.UserSessionId)                    .HasColumnName(@"iUserSessionId").IsRequired().HasColumnType("uniqueidentifier").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
            // The user and Mandant ids are nullable, and no relationships are configured for them
            // here.
            Property(x => x.BenutzerId)                       .HasColumnName(@"kBenutzer").IsOptional().HasColumnType("int");
            Property(x => x.MandantId)                        .HasColumnName(@"kMandant").IsOptional().HasColumnType("int");
            Property(x => x.ApplicationId)                    .HasColumnName(@"iApplicationId").IsRequired().HasColumnType("uniqueidentifier");
            Property(x => x.CustomIdentifier)                 .HasColumnName(@"cCustomIdentifier").IsOptional().IsUnicode(true).HasColumnType("nvarchar");
            Property(x => x.Hostname)                         .HasColumnName(@"cHostname").IsRequired().IsUnicode(true).HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.ProcessId)                        .HasColumnName(@"nProcessId").IsRequired().HasColumnType("int");
            // Both times are datetimeoffset, so each stored value keeps its offset from UTC.
            Property(x => x.LoggedIn)                         .HasColumnName(@"dLoggedIn").IsRequired().HasColumnType("datetimeoffset");
            Property(x => x.LastHeartbeat)                    .HasColumnName(@"dLastHeartbeat").IsRequired().HasColumnType("datetimeoffset");
            Property(x => x.IsSessionInterruptible)           .HasColumnName(@"nIsSessionInterruptible").IsRequired().HasColumnType("bit");
            Property(x => x.SessionInterruptRequested)        .HasColumnName(@"nSessionInterruptRequested").IsRequired().HasColumnType("bit");
            // All request details are optional, and nothing here ties them to
            // nSessionInterruptRequested. A row with that flag set may still leave them empty.
            Property(x => x.SessionInterruptRequestTimestamp) .HasColumnName(@"dSessionInterruptRequestTimestamp").IsOptional().HasColumnType("datetimeoffset");
            Property(x => x.SessionInterruptHostname)         .HasColumnName(@"cSessionInterruptHostname").IsOptional().IsUnicode(true).HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.SessionInterruptBenutzerId)       .HasColumnName(@"kSessionInterruptBenutzer").IsOptional().HasColumnType("int");
            Property(x => x.SessionInterruptMessage)          .HasColumnName(@"iSessionInterruptMessage").IsOptional().HasColumnType("uniqueidentifier");
            Property(x => x.Rowversion)                       .HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed).HasMaxLength(8);
            // A null kOwnerUserSession means the session has no owner. A set value must match an
            // existing kUserSession, and that owner lists the session in UserSessions.
            HasOptional(a => a.UserSession_KOwnerUserSession).WithMany(b => b.UserSessions).HasForeignKey(c => c.OwnerUserSessionId);

            InitializePartial();
        }
        
        partial void InitializePartial();
    }
}
