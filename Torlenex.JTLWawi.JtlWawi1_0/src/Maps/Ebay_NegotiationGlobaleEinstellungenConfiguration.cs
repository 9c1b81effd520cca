/*
 * Maps Ebay_NegotiationGlobaleEinstellungen to tNegotiationGlobaleEinstellungen, holding
 * per-kEbayuser values: two tinyint flags, a message, two decimal(25,13) amounts and a count.
 * kEbayuser is a plain required int here with no relationship or uniqueness configured, so this
 * mapping does not stop several rows for one user.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using System.Diagnostics.CodeAnalysis;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

// ReSharper disable PartialMethodWithSinglePart
// ReSharper disable RedundantNameQualifier

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Ebay_NegotiationGlobaleEinstellungenConfiguration : EntityTypeConfiguration<Ebay_NegotiationGlobaleEinstellungen>
    {
        public Ebay_NegotiationGlobaleEinstellungenConfiguration()
            : this("Ebay")
        {
        }

        public Ebay_NegotiationGlobaleEinstellungenConfiguration(string schema)
        {
            ToTable(schema + ".tNegotiationGlobaleEinstellungen");

            HasKey(x => x.NegotiationGlobaleEinstellungenId);

            Property(x => x.NegotiationGlobaleEinstellungenId).HasColumnName(@"kNegotiationGlobaleEinstellungen").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            // Required int: it is never null, so an unset value goes to the database as 0 rather
            // than being rejected by EF.
            Property(x => x.EbayuserId).HasColumnName(@"kEbayuser").IsRequired().HasColumnType("int");
            Property(x => x.AutomatischVersenden).HasColumnName(@"nAutomatischVersenden").IsRequired().HasColumnType("tinyint");
            Property(x => x.IstProzentual).HasColumnName(@"nIstProzentual").IsRequired().HasColumnType("tinyint");
            // Up to 2048 characters; being required, a null message fails validation on save.
            Property(x => x.Nachricht).HasColumnName(@"cNachricht").IsRequired().HasColumnType("nvarchar").HasMaxLength(2048);
            Property(x => x.RabattProzentual).HasColumnName(@"fRabattProzentual").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.RabattAbsolut).HasColumnName(@"fRabattAbsolut").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.RabattMenge).HasColumnName(@"nRabattMenge").IsRequired().HasColumnType("int");
        }
    }
}
