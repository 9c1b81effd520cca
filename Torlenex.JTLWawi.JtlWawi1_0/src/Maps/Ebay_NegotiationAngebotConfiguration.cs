/*
 * Maps Ebay_NegotiationAngebot to tNegotiationAngebot: a server-numbered row with two decimal
 * amounts, a tinyint flag, a message text and a count, linked optionally through kEbayItem and
 * kAlienItem.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using System.Diagnostics.CodeAnalysis;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

// ReSharper disable PartialMethodWithSinglePart
// ReSharper disable RedundantNameQualifier

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Ebay_NegotiationAngebotConfiguration : EntityTypeConfiguration<Ebay_NegotiationAngebot>
    {
        public Ebay_NegotiationAngebotConfiguration()
            : this("Ebay")
        {
        }

        public Ebay_NegotiationAngebotConfiguration(string schema)
        {
            ToTable(schema + ".tNegotiationAngebot");

            HasKey(x => x.NegotiationAngebotId);

            // Identity key: the server assigns kNegotiationAngebot on insert and EF writes it back
            // into the entity after SaveChanges, so a value set beforehand is not stored.
            Property(x => x.NegotiationAngebotId).HasColumnName(@"kNegotiationAngebot").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.EbayItemId).HasColumnName(@"kEbayItem").IsOptional().HasColumnType("int");
            // decimal(28,14) keeps 14 digits after the point and 14 before it, so 12.5 is stored
            // as 12.50000000000000 and values of 10^14 or more do not fit.
            Property(x => x.RabattProzentual).HasColumnName(@"fRabattProzentual").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
            Property(x => x.RabattAbsolut).HasColumnName(@"fRabattAbsolut").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
            Property(x => x.IstProzentual).HasColumnName(@"nIstProzentual").IsRequired().HasColumnType("tinyint");
            Property(x => x.Nachricht).HasColumnName(@"cNachricht").IsRequired().HasColumnType("nvarchar").HasMaxLength(2048);
            Property(x => x.Rabattmenge).HasColumnName(@"nRabattmenge").IsRequired().HasColumnType("int");
            Property(x => x.AlienItemId).HasColumnName(@"kAlienItem").IsOptional().HasColumnType("int");
        }
    }
}
