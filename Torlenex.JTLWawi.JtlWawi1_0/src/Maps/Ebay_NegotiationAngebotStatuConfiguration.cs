/*
 * Maps Ebay_NegotiationAngebotStatu to tNegotiationAngebotStatus: an identity-keyed row with a
 * creation datetime, a tinyint status, an int duration with a separate unit text, the string
 * cKaeuferMaskiert and optional kEbayItem and kAlienItem references.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using System.Diagnostics.CodeAnalysis;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

// ReSharper disable PartialMethodWithSinglePart
// ReSharper disable RedundantNameQualifier

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Ebay_NegotiationAngebotStatuConfiguration : EntityTypeConfiguration<Ebay_NegotiationAngebotStatu>
    {
        public Ebay_NegotiationAngebotStatuConfiguration()
            : this("Ebay")
        {
        }

        public Ebay_NegotiationAngebotStatuConfiguration(string schema)
        {
            ToTable(schema + ".tNegotiationAngebotStatus");

            HasKey(x => x.NegotiationAngebotStatusId);

            Property(x => x.NegotiationAngebotStatusId).HasColumnName(@"kNegotiationAngebotStatus").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.EbayItemId).HasColumnName(@"kEbayItem").IsOptional().HasColumnType("int");
            // A cKaeuferMaskiert longer than 255 characters fails EF's entity validation on save,
            // before any SQL is sent.
            Property(x => x.KaeuferMaskiert).HasColumnName(@"cKaeuferMaskiert").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
            // SQL datetime, not datetime2, cannot hold dates before 1753, so saving an unset
            // DateTime (year 1) fails at the server with an out-of-range error.
            Property(x => x.ErstellungsDatum).HasColumnName(@"dErstellungsDatum").IsRequired().HasColumnType("datetime");
            Property(x => x.Status).HasColumnName(@"nStatus").IsRequired().HasColumnType("tinyint");
            Property(x => x.Dauer).HasColumnName(@"nDauer").IsRequired().HasColumnType("int");
            Property(x => x.DauerEinheit).HasColumnName(@"cDauerEinheit").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.AlienItemId).HasColumnName(@"kAlienItem").IsOptional().HasColumnType("int");
        }
    }
}
