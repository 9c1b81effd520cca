/*
 * Maps Steuern_SteuerzonenBlacklistInternView onto the view vSteuerzonenBlacklistIntern, by
 * default in schema "Steuern", as pairs of kSteuerzone and kFirma.
 */
namespace Torlenex.QuadeDor.QuadeDor1_0.Maps
{
    using System.Data.Entity.ModelConfiguration;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;
    
    // vSteuerzonenBlacklistIntern
    public class Steuern_SteuerzonenBlacklistInternViewConfiguration : EntityTypeConfiguration<Steuern_SteuerzonenBlacklistInternView>
    {
        public Steuern_SteuerzonenBlacklistInternViewConfiguration()
            : this("Steuern")
        {
        }
    
        public Steuern_SteuerzonenBlacklistInternViewConfiguration(string schema)
        {
            ToTable(schema + ".vSteuerzonenBlacklistIntern");
            // The key is the pair, so one kSteuerzone may be listed for several kFirma values and
            // the other way round. Both columns are required, since key parts may not be NULL.
            HasKey(x => new { x.SteuerzoneId, x.FirmaId});
            Property(x => x.SteuerzoneId).HasColumnName(@"kSteuerzone").IsRequired().HasColumnType("int");
            Property(x => x.FirmaId).HasColumnName(@"kFirma").IsRequired().HasColumnType("int");
        }
    }

}
