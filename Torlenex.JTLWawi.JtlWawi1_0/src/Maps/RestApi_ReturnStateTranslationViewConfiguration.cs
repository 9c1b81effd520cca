/*
 * Maps the return state translation entity onto the vReturnStateTranslation view, using the schema
 * prefix passed in or RestApi by default.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class RestApi_ReturnStateTranslationViewConfiguration : EntityTypeConfiguration<RestApi_ReturnStateTranslationView>
    {
        public RestApi_ReturnStateTranslationViewConfiguration() : this("RestApi") {}

        public RestApi_ReturnStateTranslationViewConfiguration(string schema)

        {
            ToTable(schema + ".vReturnStateTranslation");
            // The key is the state id alone, so rows that share a ReturnStateId but differ in
            // LanguageIso resolve to one tracked entity per context.
            HasKey(x => x.ReturnStateId);

            Property(x => x.ReturnStateId).HasColumnName(@"kReturnState").IsRequired().HasColumnType("int");
            Property(x => x.LanguageIso).HasColumnName(@"cLanguageIso").IsOptional().HasColumnType("char").IsUnicode(false).IsFixedLength().HasMaxLength(2);
            // Name allows 255 characters here, against 50 in the return reason translation
            // mapping.
            Property(x => x.Name).HasColumnName(@"cName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
        }
    }
}
