/*
 * Entity Framework 6 mapping of the FulfillerOutboundInfoView entity onto the
 * vFulfillerOutboundInfo object in the given schema. Rows are keyed by order id and creation time
 * together, and most columns are optional, so the entity's properties must accept null. The
 * parameterless constructor passes the default schema to the second constructor, which holds all
 * the mapping.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class FulfillmentNetwork_FulfillerOutboundInfoViewConfiguration : EntityTypeConfiguration<FulfillmentNetwork_FulfillerOutboundInfoView>
    {
        public FulfillmentNetwork_FulfillerOutboundInfoViewConfiguration()
            : this("FulfillmentNetwork")
        {
        }

        public FulfillmentNetwork_FulfillerOutboundInfoViewConfiguration(string schema)
        {
            ToTable(schema + ".vFulfillerOutboundInfo");
            // One order may appear in several rows with different creation times; EF tells rows
            // apart only by this pair, so the two key columns are required.
            HasKey(x => new { x.BestellungId, x.CreatedAt });

            // Properties
            Property(x => x.BestellungId)
                .HasColumnName(@"kBestellung")
                .IsRequired()
                .HasColumnType("int");
            
            // The ids after BestellungId, including RechnugnsadresseId, KundeId and VersandArtId,
            // are optional and read back as null where the view has no value.
            Property(x => x.LieferadresseId)
                .HasColumnName(@"kLieferadresse")
                .IsOptional()
                .HasColumnType("int");
            
            Property(x => x.RechnugnsadresseId)
                .HasColumnName(@"kRechnugnsadresse")
                .IsOptional()
                .HasColumnType("int");
            
            Property(x => x.KundeId)
                .HasColumnName(@"kKunde")
                .IsOptional()
                .HasColumnType("int");
            
            // OutboundId, CreatedAt and ObjectVersion use column names without the lowercase
            // prefix of the other columns, so each column name equals its property name.
            Property(x => x.OutboundId)
                .HasColumnName(@"OutboundId")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(255);
            
            Property(x => x.CreatedAt)
                .HasColumnName(@"CreatedAt")
                .IsRequired()
                .HasColumnType("datetimeoffset");
            
            // Unlike CreatedAt, this datetimeoffset column may be null.
            Property(x => x.ObjectVersion)
                .HasColumnName(@"ObjectVersion")
                .IsOptional()
                .HasColumnType("datetimeoffset");
            
            // Optional tinyint, so the value is null or between 0 and 255.
            Property(x => x.Storno)
                .HasColumnName(@"nStorno")
                .IsOptional()
                .HasColumnType("tinyint");
            
            Property(x => x.VersandArtId)
                .HasColumnName(@"kVersandArt")
                .IsOptional()
                .HasColumnType("int");
            
            Property(x => x.BestellNr)
                .HasColumnName(@"cBestellNr")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(50);
        }
    }
}
