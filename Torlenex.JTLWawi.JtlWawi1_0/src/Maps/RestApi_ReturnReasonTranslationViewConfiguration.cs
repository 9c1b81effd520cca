/*
 * Maps the return reason translation entity onto the vReturnReasonTranslation view under a
 * configurable schema, defaulting to RestApi.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class RestApi_ReturnReasonTranslationViewConfiguration : EntityTypeConfiguration<RestApi_ReturnReasonTranslationView>
    {
        public RestApi_ReturnReasonTranslationViewConfiguration() : this("RestApi") {}

        public RestApi_ReturnReasonTranslationViewConfiguration(string schema)

        {
            ToTable(schema + ".vReturnReasonTranslation");
            // Only the reason id forms the key and LanguageIso is not part of it, so a context
            // tracks one entity per ReturnReasonId.
            HasKey(x => x.ReturnReasonId);

            Property(x => x.ReturnReasonId).HasColumnName(@"kReturnReason").IsRequired().HasColumnType("int");
            // Holds a two-character code stored as fixed-length non-Unicode char, so it maps to
            // char(2) rather than nvarchar.
            Property(x => x.LanguageIso).HasColumnName(@"cLanguageIso").IsOptional().HasColumnType("char").IsUnicode(false).IsFixedLength().HasMaxLength(2);
            Property(x => x.Name).HasColumnName(@"cName").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
        }
    }
}
