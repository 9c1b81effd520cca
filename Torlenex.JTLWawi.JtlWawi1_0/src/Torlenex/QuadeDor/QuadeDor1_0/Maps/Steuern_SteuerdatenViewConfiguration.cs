/*
 * Maps Steuern_SteuerdatenView onto the vSteuerdaten view, in the Steuern schema unless the caller
 * passes another. Its columns match the vSteuerdatenIntern mapping, except that it adds the
 * optional FirmaName and has no FirmaPrio.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Torlenex.QuadeDor.QuadeDor1_0.Maps
{
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;

    //Steuern.vSteuerdaten
    public 
    class Steuern_SteuerdatenViewConfiguration : EntityTypeConfiguration<Steuern_SteuerdatenView>
    {
        public Steuern_SteuerdatenViewConfiguration()
            : this("Steuern")
        {
        }

        public Steuern_SteuerdatenViewConfiguration(string schema)
        {
            ToTable(schema + ".vSteuerdaten");
            // Eight required columns form the key, and Entity Framework treats rows that are equal
            // in all of them as one entity. FirmaName, VersandlandIso and SteuerklasseId stay out
            // of the key because they may be null.
            this.HasKey(x => new { x.SteuerzoneId, x.ZiellandIso, x.Zielbundesland, x.FirmaId, x.SteuersatzErmittelt, x.Steuersatz, x.Steuertyp, x.IstSpezifisch });

            this.Property(x => x.SteuerzoneId).HasColumnName("kSteuerzone").IsRequired().HasColumnType("int");
            this.Property(x => x.VersandlandIso).HasColumnName("cVersandlandIso").IsOptional().HasColumnType("nvarchar").HasMaxLength(5);
            this.Property(x => x.ZiellandIso).HasColumnName("cZiellandIso").IsRequired().HasColumnType("nvarchar").HasMaxLength(5);
            this.Property(x => x.Zielbundesland).HasColumnName("cZielbundesland").IsRequired().HasColumnType("nvarchar").HasMaxLength(5);
            this.Property(x => x.FirmaId).HasColumnName("kFirma").IsRequired().HasColumnType("int");
            // Holds up to 255 Unicode characters, may be null, and is not part of the key.
            this.Property(x => x.FirmaName).HasColumnName("cFirmaName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            this.Property(x => x.SteuerklasseId).HasColumnName("kSteuerklasse").IsOptional().HasColumnType("int");
            // Both rate columns use decimal(25,13), which allows at most 12 integer digits and 13
            // fractional digits.
            this.Property(x => x.SteuersatzErmittelt).HasColumnName("fSteuersatzErmittelt").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            this.Property(x => x.Steuersatz).HasColumnName("fSteuersatz").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            this.Property(x => x.Steuertyp).HasColumnName("nSteuertyp").IsRequired().HasColumnType("int");
            this.Property(x => x.IstSpezifisch).HasColumnName("nIstSpezifisch").IsRequired().HasColumnType("int");
        }
    }
}
