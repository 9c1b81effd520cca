/*
 * Maps Steuern_SteuerdatenInternView onto the vSteuerdatenIntern view, in the Steuern schema
 * unless another is passed. The parameterless constructor only forwards that default. The schema
 * constructor names the view, declares a composite key and binds each property to its column, type
 * and size.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Torlenex.QuadeDor.QuadeDor1_0.Maps
{
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;

    //Steuern.vSteuerdatenIntern
    public 
    class Steuern_SteuerdatenInternViewConfiguration : EntityTypeConfiguration<Steuern_SteuerdatenInternView>
    {
        public Steuern_SteuerdatenInternViewConfiguration()
            : this("Steuern")
        {
        }

        public Steuern_SteuerdatenInternViewConfiguration(string schema)
        {
            // ToTable gets the dotted name, so the default gives Steuern.vSteuerdatenIntern and a
            // schema "X" gives X.vSteuerdatenIntern.
            ToTable(schema + ".vSteuerdatenIntern");
            // The key spans every required column. The optional VersandlandIso and SteuerklasseId
            // stay out because key properties must not be null.
            this.HasKey(x => new { x.SteuerzoneId, x.ZiellandIso, x.Zielbundesland, x.FirmaId, x.SteuersatzErmittelt, x.Steuersatz, x.Steuertyp, x.FirmaPrio, x.IstSpezifisch });

            this.Property(x => x.SteuerzoneId).HasColumnName("kSteuerzone").IsRequired().HasColumnType("int");
            this.Property(x => x.VersandlandIso).HasColumnName("cVersandlandIso").IsOptional().HasColumnType("nvarchar").HasMaxLength(5);
            this.Property(x => x.ZiellandIso).HasColumnName("cZiellandIso").IsRequired().HasColumnType("nvarchar").HasMaxLength(5);
            this.Property(x => x.Zielbundesland).HasColumnName("cZielbundesland").IsRequired().HasColumnType("nvarchar").HasMaxLength(5);
            this.Property(x => x.FirmaId).HasColumnName("kFirma").IsRequired().HasColumnType("int");
            this.Property(x => x.SteuerklasseId).HasColumnName("kSteuerklasse").IsOptional().HasColumnType("int");
            // Precision 25 with scale 13 leaves 12 digits before the decimal point, so a rate of
            // 19 is stored as 19.0000000000000.
            this.Property(x => x.SteuersatzErmittelt).HasColumnName("fSteuersatzErmittelt").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            this.Property(x => x.Steuersatz).HasColumnName("fSteuersatz").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            this.Property(x => x.Steuertyp).HasColumnName("nSteuertyp").IsRequired().HasColumnType("int");
            this.Property(x => x.FirmaPrio).HasColumnName("nFirmaPrio").IsRequired().HasColumnType("int");
            this.Property(x => x.IstSpezifisch).HasColumnName("nIstSpezifisch").IsRequired().HasColumnType("int");
        }
    }
}
