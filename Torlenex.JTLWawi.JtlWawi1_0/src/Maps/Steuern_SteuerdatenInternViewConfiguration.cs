/*
 * Maps the read-only view vSteuerdatenIntern in the Steuern schema, the default, onto
 * Steuern_SteuerdatenInternView. The view has no primary key of its own, so the configuration
 * builds a composite key for EF to track rows by. Apart from the extra FirmaPrio column, this
 * mapping matches the one for vSteuerdaten.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // vSteuerdatenIntern
    public class Steuern_SteuerdatenInternViewConfiguration : EntityTypeConfiguration<Steuern_SteuerdatenInternView>
    {
        public Steuern_SteuerdatenInternViewConfiguration()
            : this("Steuern")
        {
        }

        public Steuern_SteuerdatenInternViewConfiguration(string schema)
        {
            ToTable(schema + ".vSteuerdatenIntern");
            // EF treats rows that agree on all seven columns as one entity. Such rows come back as
            // the same instance, so any column outside the key, such as VersandlandIso or
            // SteuerklasseId, is taken from only one of them.
            HasKey(x => new {x.SteuerzoneId, x.ZiellandIso, x.Zielbundesland, x.FirmaId, x.Steuersatz, x.Steuertyp, x.FirmaPrio});

            Property(x => x.SteuerzoneId).HasColumnName(@"kSteuerzone").IsRequired().HasColumnType("int");
            Property(x => x.VersandlandIso).HasColumnName(@"cVersandlandIso").IsOptional().HasColumnType("nvarchar").HasMaxLength(5);
            Property(x => x.ZiellandIso).HasColumnName(@"cZiellandIso").IsRequired().HasColumnType("nvarchar").HasMaxLength(5);
            Property(x => x.Zielbundesland).HasColumnName(@"cZielbundesland").IsRequired().HasColumnType("nvarchar").HasMaxLength(5);
            Property(x => x.FirmaId).HasColumnName(@"kFirma").IsRequired().HasColumnType("int");
            Property(x => x.SteuerklasseId).HasColumnName(@"kSteuerklasse").IsOptional().HasColumnType("int");
            // Precision 25 with scale 13 leaves 12 digits before the decimal point. For example, a
            // rate of 19 is held as 19.0000000000000.
            Property(x => x.Steuersatz).HasColumnName(@"fSteuersatz").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.Steuertyp).HasColumnName(@"nSteuertyp").IsRequired().HasColumnType("int");
            // FirmaPrio is part of the key here. Rows that differ only in this value therefore
            // stay separate entities.
            Property(x => x.FirmaPrio).HasColumnName(@"nFirmaPrio").IsRequired().HasColumnType("int");
        }
    }

}
