/*
 * Maps Steuern_VersandartSteuerschluesselView onto the view vVersandartSteuerschluessel, by
 * default in schema "Steuern". It carries the tax key columns of vSteuerschluessel but has no
 * kWarengruppe, nPositionstyp or nPrio column.
 */
namespace Torlenex.QuadeDor.QuadeDor1_0.Maps
{
    using System.Data.Entity.ModelConfiguration;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;
    
    // vVersandartSteuerschluessel
    public class Steuern_VersandartSteuerschluesselViewConfiguration : EntityTypeConfiguration<Steuern_VersandartSteuerschluesselView>
    {
        public Steuern_VersandartSteuerschluesselViewConfiguration()
            : this("Steuern")
        {
        }
    
        public Steuern_VersandartSteuerschluesselViewConfiguration(string schema)
        {
            ToTable(schema + ".vVersandartSteuerschluessel");
            // VersandArtId and SteuersatzId together form the key, so one kVersandArt may appear
            // with several kSteuersatz values. Both are required here, unlike kVersandArt in
            // vSteuerschluessel, where it is optional.
            HasKey(x => new { x.VersandArtId, x.SteuersatzId});
            Property(x => x.VersandArtId).HasColumnName(@"kVersandArt").IsRequired().HasColumnType("int");
            Property(x => x.SteuersatzId).HasColumnName(@"kSteuersatz").IsRequired().HasColumnType("int");
            // The zone, class and tax key ids are optional and may be NULL.
            Property(x => x.SteuerzoneId).HasColumnName(@"kSteuerzone").IsOptional().HasColumnType("int");
            Property(x => x.SteuerklasseId).HasColumnName(@"kSteuerklasse").IsOptional().HasColumnType("int");
            Property(x => x.SteuerschluesselId).HasColumnName(@"kSteuerschluessel").IsOptional().HasColumnType("int");
            Property(x => x.SteuerschluesselIglId).HasColumnName(@"kSteuerschluesselIGL").IsOptional().HasColumnType("int");
            Property(x => x.SteuerschluesselUstIglId).HasColumnName(@"kSteuerschluesselUstIGL").IsOptional().HasColumnType("int");
            Property(x => x.SteuerschluesselReverseChargeId).HasColumnName(@"kSteuerschluesselReverseCharge").IsOptional().HasColumnType("int");
        }
    }

}
