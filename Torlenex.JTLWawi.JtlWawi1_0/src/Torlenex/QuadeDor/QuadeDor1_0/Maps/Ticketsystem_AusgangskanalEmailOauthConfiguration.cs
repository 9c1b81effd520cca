/*
 * Maps the join table tAusgangskanalEmailOauth, which links an outgoing e-mail channel to an OAuth
 * token. The key is made of channel, token and provider together, so a given channel/token pair
 * can appear once for each provider value. None of the key columns is generated by the database,
 * so all three must be set before insert.
 */
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using System.Data.Entity.ModelConfiguration.Configuration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.ComponentModel.DataAnnotations.Schema;


namespace Torlenex.QuadeDor.QuadeDor1_0.Maps
{
    public class Ticketsystem_AusgangskanalEmailOauthConfiguration : EntityTypeConfiguration<Ticketsystem_AusgangskanalEmailOauth>
    {
        public Ticketsystem_AusgangskanalEmailOauthConfiguration()
            : this("Ticketsystem")
        {
        }

        public Ticketsystem_AusgangskanalEmailOauthConfiguration(string schema)
        {
            ToTable(schema + ".tAusgangskanalEmailOauth");
            // The member order in the anonymous type sets the composite key order. DbSet.Find must
            // get its values in the order channel, token, provider.
            HasKey(x => new { x.AusgangskanalEmailId, x.OauthTokenId, x.Provider });
            Property(x => x.AusgangskanalEmailId).HasColumnName(@"kAusgangskanalEmail").IsRequired().HasColumnType("int");
            Property(x => x.OauthTokenId).HasColumnName(@"kOauthToken").IsRequired().HasColumnType("int");
            Property(x => x.Provider).HasColumnName(@"nProvider").IsRequired().HasColumnType("int");
            // Foreign keys
            HasRequired(a => a.OauthToken).WithMany(b => b.Ticketsystem_AusgangskanalEmailOauths).HasForeignKey(c => c.OauthTokenId);
            HasRequired(a => a.Ticketsystem_AusgangskanalEmail).WithMany(b => b.Ticketsystem_AusgangskanalEmailOauths).HasForeignKey(c => c.AusgangskanalEmailId);
        }
    }
}
