/*
 * Maps PreiskalkulationLogbuchDetail onto tPreiskalkulationLogbuchDetails, with dbo as the default
 * schema in the same way as the log header mapping. Each detail row has an optional kLogbuch value
 * that matches the header's key column. No relationship is configured here, so EF treats that
 * value as a plain integer.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class PreiskalkulationLogbuchDetailConfiguration : EntityTypeConfiguration<PreiskalkulationLogbuchDetail>
    {
        public PreiskalkulationLogbuchDetailConfiguration()
            :this("dbo")
        {
        }
    
        public PreiskalkulationLogbuchDetailConfiguration(string schema)
        {
            ToTable(schema + ".tPreiskalkulationLogbuchDetails");
            HasKey(x => x.LogbuchDetailsId);
            Property(x => x.LogbuchDetailsId).HasColumnName("kLogbuchDetails").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            // The column is optional, so a detail row may have a null kLogbuch.
            Property(x => x.LogbuchId).HasColumnName("kLogbuch").IsOptional().HasColumnType("int");
            Property(x => x.ArtNr).HasColumnName("cArtNr").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            // Old and new prices are each stored twice. PreisAlt1 and PreisNeu1 are optional text
            // in cPreisAlt and cPreisNeu, while PreisAlt and PreisNeu are required decimals with
            // up to 14 digits before the point and 14 after it. For example, 19.99 fits, but a
            // value with 15 fractional digits is not stored exactly.
            Property(x => x.PreisAlt1).HasColumnName("cPreisAlt").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            Property(x => x.PreisAlt).HasColumnName("fPreisAlt").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
            Property(x => x.PreisNeu1).HasColumnName("cPreisNeu").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            Property(x => x.PreisNeu).HasColumnName("fPreisNeu").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
            Property(x => x.Differenz).HasColumnName("cDifferenz").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            Property(x => x.Waehrung).HasColumnName("cWaehrung").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            // Unlike the other text columns, cEinstellungen has no maximum length set in this
            // mapping.
            Property(x => x.Einstellungen).HasColumnName("cEinstellungen").IsOptional().IsUnicode(false).HasColumnType("varchar");
            Property(x => x.Name).HasColumnName("cName").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }
}
