/*
 * Maps the return header entity onto the view vFulfillerReturn with the Entity Framework 6 fluent
 * API, setting each column's name, type, length and nullability. The parameterless constructor
 * uses the schema FulfillmentNetwork, and the other constructor accepts any schema and does all of
 * the mapping.
 */
using System.Data.Entity.ModelConfiguration;
using System.Linq;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class FulfillmentNetwork_FulfillerReturnViewConfiguration : EntityTypeConfiguration<FulfillmentNetwork_FulfillerReturnView>
    {
        public FulfillmentNetwork_FulfillerReturnViewConfiguration()
            : this("FulfillmentNetwork")
        {
        }

        public FulfillmentNetwork_FulfillerReturnViewConfiguration(string schema)
        {
            ToTable(string.Concat(schema, ".vFulfillerReturn"));
            // The view has no key of its own, so EF identifies a row by these four columns
            // together, and all four are mapped as required; rows equal in all four would collapse
            // into one entity.
            HasKey(x => new {x.RmRetoureId, x.RetoureNr, x.Erstellt, x.RmRetoureAbholAdresseId});

            // Properties
            Property(x => x.RmRetoureId).HasColumnName(@"kRmRetoure").IsRequired().HasColumnType("int");
            Property(x => x.RetoureNr).HasColumnName(@"RetoureNr").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
            // The creation time is part of the key and is typed as datetime.
            Property(x => x.Erstellt).HasColumnName(@"dErstellt").IsRequired().HasColumnType("datetime");
            Property(x => x.RmRetoureAbholAdresseId).HasColumnName(@"kRMRetoureAbholAdresse").IsRequired().HasColumnType("int");
            // Neither the external nor the internal comment column has a maximum length.
            Property(x => x.KommentarExtern).HasColumnName(@"KommentarExtern").IsOptional().HasColumnType("nvarchar");
            Property(x => x.KommentarIntern).HasColumnName(@"KommentarIntern").IsOptional().HasColumnType("nvarchar");
            Property(x => x.Ansprechpartner).HasColumnName(@"Ansprechpartner").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // The warehouse and merchant ids are capped at 50 and 64 characters, while the other
            // text ids allow 255.
            Property(x => x.WarehouseId).HasColumnName(@"WarehouseId").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
            Property(x => x.MerchantId).HasColumnName(@"MerchantId").IsOptional().HasColumnType("nvarchar").HasMaxLength(64);
            Property(x => x.ReturnId).HasColumnName(@"ReturnId").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.ReturnReferenceWarehouseId).HasColumnName(@"ReturnReferenceWarehouseId").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
        }
    }
}
