/*
 * Maps DbeS_LandView onto the view vLand, in schema "DbeS" or one passed in, using the same
 * pattern as the other view mappings. The default constructor chains to the schema constructor.
 * That constructor names the view, sets a composite key of its required columns and maps each
 * property to its column.
 */
using System.Data.Entity.ModelConfiguration.Conventions;
// ReSharper disable UnusedMember.Global
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity;
    using System.Data.Entity.ModelConfiguration;
    using Entities;

    /// <summary>
    /// Model configuration class for the database view "DbeS.vLand".
    /// </summary>
    public class DbeS_LandViewConfiguration : EntityTypeConfiguration<DbeS_LandView>
    {
        public DbeS_LandViewConfiguration() : this("DbeS")
        {
        }

        public DbeS_LandViewConfiguration(string schema)
        {
            ToTable(schema + ".vLand");
            // The key spans Iso, IsoNumeric and Waehrung, so rows that share an ISO code but
            // differ in currency stay separate entities.
            HasKey(x => new { x.Iso, x.IsoNumeric, x.Waehrung, });

            Property(x => x.Iso).HasColumnName(@"cISO").IsRequired().HasColumnType("nvarchar").HasMaxLength(5);
            Property(x => x.Name).HasColumnName(@"cName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.NameEng).HasColumnName(@"cNameEng").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Eu).HasColumnName(@"nEU").IsOptional().HasColumnType("tinyint");
            Property(x => x.Kontinent).HasColumnName(@"cKontinent").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.NameFra).HasColumnName(@"cNameFra").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Iso3).HasColumnName(@"cISO3").IsOptional().HasColumnType("nvarchar").HasMaxLength(5);
            Property(x => x.IsoNumeric).HasColumnName(@"nISONumeric").IsRequired().HasColumnType("int");
            // char(3) is fixed-length, so SQL Server pads shorter values with trailing spaces; for
            // example, a two-letter value comes back with one space appended. IsUnicode(false)
            // makes the column char rather than nchar.
            Property(x => x.Waehrung).HasColumnName(@"cWaehrung").IsRequired().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(3);
            Property(x => x.DefaultCulture).HasColumnName(@"cDefaultCulture").IsOptional().HasColumnType("nvarchar").HasMaxLength(10);
        }
    }
}
