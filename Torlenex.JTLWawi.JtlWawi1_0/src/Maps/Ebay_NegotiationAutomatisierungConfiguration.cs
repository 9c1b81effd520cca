/*
 * Maps Ebay_NegotiationAutomatisierung to tNegotiationAutomatisierung: one identity-keyed row with
 * three tinyint flags, two decimal amounts, a message and a count, optionally tied to kEbayItem or
 * kAlienItem. Unlike the Angebot mapping, the decimals use precision 25,13 and the row carries a
 * rowversion that guards concurrent updates.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using System.Diagnostics.CodeAnalysis;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

// ReSharper disable PartialMethodWithSinglePart
// ReSharper disable RedundantNameQualifier

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Ebay_NegotiationAutomatisierungConfiguration : EntityTypeConfiguration<Ebay_NegotiationAutomatisierung>
    {
        public Ebay_NegotiationAutomatisierungConfiguration()
            : this("Ebay")
        {
        }

        public Ebay_NegotiationAutomatisierungConfiguration(string schema)
        {
            ToTable(schema + ".tNegotiationAutomatisierung");

            HasKey(x => x.NegotiationAutomatisierungId);

            Property(x => x.NegotiationAutomatisierungId).HasColumnName(@"kNegotiationAutomatisierung").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.EbayItemId).HasColumnName(@"kEbayItem").IsOptional().HasColumnType("int");
            Property(x => x.IstAngebotsIndividuell).HasColumnName(@"nIstAngebotsIndividuell").IsRequired().HasColumnType("tinyint");
            Property(x => x.IstAutomatisiert).HasColumnName(@"nIstAutomatisiert").IsRequired().HasColumnType("tinyint");
            Property(x => x.IstProzentual).HasColumnName(@"nIstProzentual").IsRequired().HasColumnType("tinyint");
            // decimal(25,13) keeps 13 places after the point and 12 before, so the largest
            // storable amount is just under 10^12, a smaller range than the (28,14) columns of
            // tNegotiationAngebot.
            Property(x => x.RabattProzentual).HasColumnName(@"fRabattProzentual").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.RabattAbsolut).HasColumnName(@"fRabattAbsolut").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Nachricht).HasColumnName(@"cNachricht").IsRequired().HasColumnType("nvarchar").HasMaxLength(2048);
            Property(x => x.Rabattmenge).HasColumnName(@"nRabattmenge").IsRequired().HasColumnType("int");
            // SQL Server changes bRowversion on every write; EF never sends it, reads it back
            // after insert or update, and puts the loaded value in the WHERE clause of updates and
            // deletes, so a row changed elsewhere since loading makes SaveChanges throw
            // DbUpdateConcurrencyException.
            Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
            Property(x => x.AlienItemId).HasColumnName(@"kAlienItem").IsOptional().HasColumnType("int");
        }
    }
}
