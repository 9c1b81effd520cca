/*
 * Maps the fulfiller settings entity onto the tFulfillerEinstellungen table for Entity Framework
 * 6, setting its key, column names, SQL types, lengths and nullability. The parameterless
 * constructor chains into the schema constructor, and the schema constructor does all of the
 * mapping, so every rule below applies whichever schema is chosen.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class FulfillmentNetwork_FulfillerEinstellungenConfiguration : EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.FulfillmentNetwork_FulfillerEinstellungen>

    {
        /// <summary>
        /// Defaults to the FulfillmentNetwork schema, so the table resolves to
        /// FulfillmentNetwork.tFulfillerEinstellungen.
        /// </summary>
        public FulfillmentNetwork_FulfillerEinstellungenConfiguration() : this("FulfillmentNetwork")
        {
        }

        public FulfillmentNetwork_FulfillerEinstellungenConfiguration(string schema)
        {

            ToTable(schema + ".tFulfillerEinstellungen");
            HasKey(x => x.FulfillerEinstellungenId);
            // Identity means the database assigns the key on insert and Entity Framework reads it
            // back, so a key set in code before saving is not written.
            Property(x => x.FulfillerEinstellungenId).HasColumnName(@"kFulfillerEinstellungen").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.LieferantId).HasColumnName(@"kLieferant").IsRequired().HasColumnType("int");
            Property(x => x.KundeId).HasColumnName(@"kKunde").IsRequired().HasColumnType("int");
            // Prefix and suffix are optional and capped at 12 characters, so longer values are
            // rejected when saving.
            Property(x => x.PrefixAbrechnung).HasColumnName(@"cPrefixAbrechnung").IsOptional().HasColumnType("nvarchar").HasMaxLength(12);
            Property(x => x.SuffixAbrechnung).HasColumnName(@"cSuffixAbrechnung").IsOptional().HasColumnType("nvarchar").HasMaxLength(12);
            Property(x => x.AbrechnungsZeitraum).HasColumnName(@"nAbrechnungsZeitraum").IsRequired().HasColumnType("tinyint");
            Property(x => x.AbrechnungId).HasColumnName(@"kAbrechnung").IsRequired().HasColumnType("int");
            Property(x => x.AbrechnungInitial).HasColumnName(@"dAbrechnungInitial").IsRequired().HasColumnType("datetime");
            Property(x => x.AbrechnungStart).HasColumnName(@"dAbrechnungStart").IsRequired().HasColumnType("datetime");
            Property(x => x.AbrechnungEnde).HasColumnName(@"dAbrechnungEnde").IsRequired().HasColumnType("datetime");
            Property(x => x.BestandserfassungModus).HasColumnName(@"nBestandserfassungModus").IsOptional().HasColumnType("int");
        }
    }
}
