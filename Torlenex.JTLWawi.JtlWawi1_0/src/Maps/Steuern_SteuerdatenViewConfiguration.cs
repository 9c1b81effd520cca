/*
 * Maps the view vSteuerdaten, by default in the Steuern schema, onto Steuern_SteuerdatenView for
 * reading. It declares the same columns as the vSteuerdatenIntern mapping except FirmaPrio, and it
 * gives EF a composite key because the view has no primary key.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // vSteuerdaten
    public class Steuern_SteuerdatenViewConfiguration : EntityTypeConfiguration<Steuern_SteuerdatenView>
    {
        public Steuern_SteuerdatenViewConfiguration()
            : this("Steuern")
        {
        }

        public Steuern_SteuerdatenViewConfiguration(string schema)
        {
            ToTable(schema + ".vSteuerdaten");
            // The key has six columns, so rows that share all six are merged into one tracked
            // entity. The optional columns VersandlandIso and SteuerklasseId are outside the key,
            // so they may then come from only one of those rows.
            HasKey(x => new {x.SteuerzoneId, x.ZiellandIso, x.Zielbundesland, x.FirmaId, x.Steuersatz, x.Steuertyp});

            Property(x => x.SteuerzoneId).HasColumnName(@"kSteuerzone").IsRequired().HasColumnType("int");
            Property(x => x.VersandlandIso).HasColumnName(@"cVersandlandIso").IsOptional().HasColumnType("nvarchar").HasMaxLength(5);
            Property(x => x.ZiellandIso).HasColumnName(@"cZiellandIso").IsRequired().HasColumnType("nvarchar").HasMaxLength(5);
            Property(x => x.Zielbundesland).HasColumnName(@"cZielbundesland").IsRequired().HasColumnType("nvarchar").HasMaxLength(5);
            Property(x => x.FirmaId).HasColumnName(@"kFirma").IsRequired().HasColumnType("int");
            Property(x => x.SteuerklasseId).HasColumnName(@"kSteuerklasse").IsOptional().HasColumnType("int");
            // Decimal(25,13) keeps 13 digits after the decimal point and 12 before it.
            Property(x => x.Steuersatz).HasColumnName(@"fSteuersatz").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.Steuertyp).HasColumnName(@"nSteuertyp").IsRequired().HasColumnType("int");
        }
    }

}
