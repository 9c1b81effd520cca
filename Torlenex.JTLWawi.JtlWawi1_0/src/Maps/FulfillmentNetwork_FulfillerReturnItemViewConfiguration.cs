/*
 * Maps the return-item entity onto the database view vFulfillerReturnItem through the Entity
 * Framework 6 fluent API, giving each property its column name, SQL type, size or precision, and
 * whether it may be null. The parameterless constructor passes the schema FulfillmentNetwork to
 * the other constructor, which does all of the mapping.
 */
using System.Data.Entity.ModelConfiguration;
using System.Linq;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class FulfillmentNetwork_FulfillerReturnItemViewConfiguration : EntityTypeConfiguration<FulfillmentNetwork_FulfillerReturnItemView>
    {
        public FulfillmentNetwork_FulfillerReturnItemViewConfiguration()
            : this("FulfillmentNetwork")
        {
        }

        public FulfillmentNetwork_FulfillerReturnItemViewConfiguration(string schema)
        {
            // The schema and view name are joined with a dot, so the default constructor maps to
            // "FulfillmentNetwork.vFulfillerReturnItem".
            ToTable(string.Concat(schema, ".vFulfillerReturnItem"));
            // A view declares no key, but EF needs one, so these six columns together identify a
            // row, and each of them is mapped as required below; two rows that match in all six
            // would be read as the same entity.
            HasKey(x => new {x.RmRetourePosId, x.RmRetoureId, x.ArtikelId, x.WawiQuantity, x.GrundPk, x.StatusTyp});

            // Properties
            Property(x => x.RmRetourePosId).HasColumnName(@"kRMRetourePos").IsRequired().HasColumnType("int");
            Property(x => x.RmRetoureId).HasColumnName(@"kRMRetoure").IsRequired().HasColumnType("int");
            Property(x => x.Jfsku).HasColumnName(@"Jfsku").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.MerchantSku).HasColumnName(@"MerchantSku").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.ArtikelId).HasColumnName(@"kArtikel").IsRequired().HasColumnType("int");
            // The two quantities differ: this one is a required decimal(25,13), while the API
            // quantity is an optional decimal(28,14).
            Property(x => x.WawiQuantity).HasColumnName(@"WawiQuantity").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.ApiQuantity).HasColumnName(@"ApiQuantity").IsOptional().HasColumnType("decimal").HasPrecision(28, 14);
            Property(x => x.OutboundId).HasColumnName(@"OutboundId").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // This is the only column here stored as non-Unicode varchar rather than nvarchar.
            Property(x => x.OutboundItemId).HasColumnName(@"OutboundItemId").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            Property(x => x.GrundPk).HasColumnName(@"GrundPk").IsRequired().HasColumnType("int");
            // No maximum length is set for this comment column.
            Property(x => x.GrundKommentar).HasColumnName(@"GrundKommentar").IsOptional().HasColumnType("nvarchar");
            Property(x => x.ReturnItemId).HasColumnName(@"ReturnItemId").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.ReturnId).HasColumnName(@"ReturnId").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.StatusTyp).HasColumnName(@"StatusTyp").IsRequired().HasColumnType("tinyint");
            Property(x => x.ZustandId).HasColumnName(@"kZustand").IsOptional().HasColumnType("int");
        }
    }
}
