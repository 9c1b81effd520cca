/*
 * Maps Steuern_SteuerschluesselInternView onto the database view vSteuerschluesselIntern for
 * Entity Framework 6, setting each property's column name, int type and nullability. The
 * parameterless constructor passes "Steuern" to the schema constructor, so by default the mapping
 * reads Steuern.vSteuerschluesselIntern. The mapping takes effect once an instance is added to a
 * DbModelBuilder's configurations.
 */
namespace Torlenex.QuadeDor.QuadeDor1_0.Maps
{
    using System.Data.Entity.ModelConfiguration;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;
    
    // vSteuerschluesselIntern
    public class Steuern_SteuerschluesselInternViewConfiguration : EntityTypeConfiguration<Steuern_SteuerschluesselInternView>
    {
        public Steuern_SteuerschluesselInternViewConfiguration()
            : this("Steuern")
        {
        }
    
        public Steuern_SteuerschluesselInternViewConfiguration(string schema)
        {
            ToTable(schema + ".vSteuerschluesselIntern");
            // Entity Framework needs a key even for a view, so SteuersatzId and Prio together
            // serve as one. A tracking query turns rows that share both values into a single
            // entity, so the pair has to be unique per row for results to stay distinct.
            HasKey(x => new { x.SteuersatzId, x.Prio});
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
            Property(x => x.Prio).HasColumnName(@"nPrio").IsRequired().HasColumnType("int");
        }
    }

}
