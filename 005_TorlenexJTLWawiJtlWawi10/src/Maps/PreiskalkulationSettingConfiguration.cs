/*
 * Maps PreiskalkulationSetting onto tPreiskalkulationSetting with Entity Framework 6, using dbo
 * unless another schema is passed. The key combines a number generated by the database with a name
 * the caller supplies. Some values are kept both as text and as numbers in separate columns. The
 * required decimal columns cannot hold null, while every id, date and tinyint column is optional.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class PreiskalkulationSettingConfiguration : EntityTypeConfiguration<PreiskalkulationSetting>
    {
        public PreiskalkulationSettingConfiguration()
            :this("dbo")
        {
        }
    
        public PreiskalkulationSettingConfiguration(string schema)
        {
            ToTable(schema + ".tPreiskalkulationSetting");
            // EF identifies a setting by kPreiskalkulationSetting together with cNameSetting, so
            // neither key property may be changed on a tracked entity.
            HasKey(x => new { x.PreiskalkulationSettingId, x.NameSetting});
            Property(x => x.PreiskalkulationSettingId).HasColumnName("kPreiskalkulationSetting").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            // None means the database fills nothing in, so the caller must set NameSetting before
            // inserting. As a required varchar, it cannot be null or longer than 255 characters.
            Property(x => x.NameSetting).HasColumnName("cNameSetting").IsRequired().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255).HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.Name).HasColumnName("cName").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            Property(x => x.Modus).HasColumnName("cModus").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            Property(x => x.Modifikator).HasColumnName("cModifikator").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            // Plattform1 maps the text column cPlattform, while Plattform further down maps the
            // integer column nPlattform, and the two are stored independently.
            Property(x => x.Plattform1).HasColumnName("cPlattform").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            Property(x => x.KundenGruppe).HasColumnName("cKundenGruppe").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            Property(x => x.ShopId).HasColumnName("kShop").IsOptional().HasColumnType("int");
            Property(x => x.KundenGruppeId).HasColumnName("kKundenGruppe").IsOptional().HasColumnType("int");
            // Anzahl, Wert, ApaMax and ApaMin are decimal(28,14), holding up to 14 integer digits
            // and 14 fractional digits.
            Property(x => x.Anzahl).HasColumnName("fAnzahl").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
            Property(x => x.Wert).HasColumnName("fWert").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
            Property(x => x.ApaMax).HasColumnName("fAPAMax").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
            Property(x => x.ApaMin).HasColumnName("fAPAMin").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
            Property(x => x.Erstellt).HasColumnName("dErstellt").IsOptional().HasColumnType("datetime");
            Property(x => x.BenutzerId).HasColumnName("kBenutzer").IsOptional().HasColumnType("int");
            // In SQL Server a tinyint holds 0 to 255, so a value outside that range fails when
            // saving.
            Property(x => x.PreisBis10).HasColumnName("nPreisBis10").IsOptional().HasColumnType("tinyint");
            Property(x => x.PreisBis100).HasColumnName("nPreisBis100").IsOptional().HasColumnType("tinyint");
            Property(x => x.PreisBis1000).HasColumnName("nPreisBis1000").IsOptional().HasColumnType("tinyint");
            Property(x => x.PreisBis10000).HasColumnName("nPreisBis10000").IsOptional().HasColumnType("tinyint");
            Property(x => x.UserId).HasColumnName("kUser").IsOptional().HasColumnType("int");
            Property(x => x.Plattform).HasColumnName("nPlattform").IsOptional().HasColumnType("int");
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }
}
