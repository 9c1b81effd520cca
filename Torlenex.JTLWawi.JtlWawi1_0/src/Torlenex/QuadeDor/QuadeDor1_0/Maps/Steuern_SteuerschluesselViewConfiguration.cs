/*
 * Maps Steuern_SteuerschluesselView onto the view vSteuerschluessel for Entity Framework 6, with
 * the same columns as vSteuerschluesselIntern except nPrio. The default constructor chains to the
 * schema constructor with "Steuern".
 */
namespace Torlenex.QuadeDor.QuadeDor1_0.Maps
{
    using System.Data.Entity.ModelConfiguration;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;
    
    // vSteuerschluessel
    public class Steuern_SteuerschluesselViewConfiguration : EntityTypeConfiguration<Steuern_SteuerschluesselView>
    {
        public Steuern_SteuerschluesselViewConfiguration()
            : this("Steuern")
        {
        }
    
        public Steuern_SteuerschluesselViewConfiguration(string schema)
        {
            ToTable(schema + ".vSteuerschluessel");
            // Only SteuersatzId forms the key here, so a tracking query makes one entity of all
            // rows with the same kSteuersatz. For example, two rows with kSteuersatz 3 but
            // different kWarengruppe both come back with the first row's values.
            HasKey(x => x.SteuersatzId);
            // Every column other than kSteuersatz is optional, so any of them may be NULL in a
            // row.
            Property(x => x.WarengruppeId).HasColumnName(@"kWarengruppe").IsOptional().HasColumnType("int");
            Property(x => x.Positionstyp).HasColumnName(@"nPositionstyp").IsOptional().HasColumnType("int");
            Property(x => x.VersandArtId).HasColumnName(@"kVersandArt").IsOptional().HasColumnType("int");
            Property(x => x.SteuersatzId).HasColumnName(@"kSteuersatz").IsRequired().HasColumnType("int");
            Property(x => x.SteuerzoneId).HasColumnName(@"kSteuerzone").IsOptional().HasColumnType("int");
            Property(x => x.SteuerklasseId).HasColumnName(@"kSteuerklasse").IsOptional().HasColumnType("int");
            Property(x => x.SteuerschluesselId).HasColumnName(@"kSteuerschluessel").IsOptional().HasColumnType("int");
            Property(x => x.SteuerschluesselIglId).HasColumnName(@"kSteuerschluesselIGL").IsOptional().HasColumnType("int");
            Property(x => x.SteuerschluesselUstIglId).HasColumnName(@"kSteuerschluesselUstIGL").IsOptional().HasColumnType("int");
            Property(x => x.SteuerschluesselReverseChargeId).HasColumnName(@"kSteuerschluesselReverseCharge").IsOptional().HasColumnType("int");
        }
    }

}
