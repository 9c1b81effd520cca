/*
 * Entity Framework 6 mapping of the FulfillerEinstellungen entity onto the tFulfillerEinstellungen
 * table, setting each property's column name, SQL type, nullability and string length. The
 * parameterless constructor passes the default schema to the second constructor, which does all
 * the mapping, so both paths give the same model apart from the schema.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;


namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class FulfillmentNetwork_FulfillerEinstellungenConfiguration : EntityTypeConfiguration<FulfillmentNetwork_FulfillerEinstellungen>
    {
        public FulfillmentNetwork_FulfillerEinstellungenConfiguration()
            : this("FulfillmentNetwork")
        {
        }

        public FulfillmentNetwork_FulfillerEinstellungenConfiguration(string schema)
        {
            // Schema and table are joined into one dotted name, which EF splits back into schema
            // and table; the default schema gives FulfillmentNetwork.tFulfillerEinstellungen, and
            // a schema of dbo would give dbo.tFulfillerEinstellungen.
            ToTable(schema + ".tFulfillerEinstellungen");
            // The key is configured below as an identity column, so the database assigns it on
            // insert and EF reads the new value back.
            HasKey(x => x.FulfillerEinstellungenId);

            // Properties
            Property(x => x.FulfillerEinstellungenId)
                .HasColumnName(@"kFulfillerEinstellungen")
                .IsRequired()
                .HasColumnType("int")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);

            Property(x => x.LieferantId)
                .HasColumnName(@"kLieferant")
                .IsRequired()
                .HasColumnType("int");

            Property(x => x.KundeId)
                .HasColumnName(@"kKunde")
                .IsRequired()
                .HasColumnType("int");

            // varchar with IsUnicode(false) stores single-byte text, and the model allows at most
            // 12 characters; the suffix below has the same limits.
            Property(x => x.PrefixAbrechnung)
                .HasColumnName(@"cPrefixAbrechnung")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(12);

            Property(x => x.SuffixAbrechnung)
                .HasColumnName(@"cSuffixAbrechnung")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(12);

            // SQL tinyint holds only 0 to 255, so any value written here must fit that range.
            Property(x => x.AbrechnungsZeitraum)
                .HasColumnName(@"nAbrechnungsZeitraum")
                .IsRequired()
                .HasColumnType("tinyint");

            Property(x => x.AbrechnungId)
                .HasColumnName(@"kAbrechnung")
                .IsRequired()
                .HasColumnType("int");

            // The three billing dates are required datetime columns and cannot be saved as null.
            Property(x => x.AbrechnungInitial)
                .HasColumnName(@"dAbrechnungInitial")
                .IsRequired()
                .HasColumnType("datetime");

            Property(x => x.AbrechnungStart)
                .HasColumnName(@"dAbrechnungStart")
                .IsRequired()
                .HasColumnType("datetime");

            Property(x => x.AbrechnungEnde)
                .HasColumnName(@"dAbrechnungEnde")
                .IsRequired()
                .HasColumnType("datetime");

            // The only optional numeric column in this table, so its property must accept null.
            Property(x => x.BestandserfassungModus)
                .HasColumnName(@"nBestandserfassungModus")
                .IsOptional()
                .HasColumnType("int");
        }
    }
}
