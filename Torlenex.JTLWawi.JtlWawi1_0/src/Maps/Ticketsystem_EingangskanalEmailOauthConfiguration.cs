/*
 * Maps the Ticketsystem_EingangskanalEmailOauth entity to the tEingangskanalEmailOauth table for
 * Entity Framework, linking an incoming email channel to an OAuth token. The parameterless
 * constructor passes the default schema to the second constructor, which sets the table, a
 * composite key, three int columns and two required relationships.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	// tEingangskanalEmailOauth
	public class Ticketsystem_EingangskanalEmailOauthConfiguration : EntityTypeConfiguration<Ticketsystem_EingangskanalEmailOauth>
    {
        /// <summary>
        /// Uses the Ticketsystem schema when no schema is given; the schema and table name are
        /// joined with a dot.
        /// </summary>
        public Ticketsystem_EingangskanalEmailOauthConfiguration() : this("Ticketsystem")
        {
        }

        public Ticketsystem_EingangskanalEmailOauthConfiguration(string schema)
        {
            ToTable(schema + ".tEingangskanalEmailOauth");
            // The key spans all three columns, so one channel and token pair can appear once for
            // each Provider value.
            this.HasKey(x => new {x.EingangskanalEmailId, x.OauthTokenId, x.Provider});

            // Properties
            this.Property(x => x.EingangskanalEmailId)
                .HasColumnName("kEingangskanalEmail")
                .IsRequired()
                .HasColumnType("int");
            this.Property(x => x.OauthTokenId)
                .HasColumnName("kOauthToken")
                .IsRequired()
                .HasColumnType("int");
            this.Property(x => x.Provider)
                .HasColumnName("nProvider")
                .IsRequired()
                .HasColumnType("int");

            // Relationships
            this.HasRequired(a => a.OauthToken)
                .WithMany(b => b.Ticketsystem_EingangskanalEmailOauths)
                .HasForeignKey(c => c.OauthTokenId);
            // Both sides are required, so each row must point to an existing OAuth token and an
            // existing email channel.
            this.HasRequired(a => a.Ticketsystem_EingangskanalEmail)
                .WithMany(b => b.Ticketsystem_EingangskanalEmailOauths)
                .HasForeignKey(c => c.EingangskanalEmailId);
        }
    }
}
