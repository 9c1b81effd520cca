/*
 * Maps the vWarengruppenSteuerschluessel view onto the Steuern_WarengruppenSteuerschluesselView
 * entity for EF6 queries. The view is given a composite key because EF6 requires a key on every
 * mapped entity type.
 */
using System.Data.Entity.ModelConfiguration;
using System.Linq.Expressions;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

// Diese Datei wurde automatisch durch POCO Entity Generator 4 für Entity Framework v6.0 generiert. 
//
// Änderungen werden überschrieben, wenn diese Datei erneut generiert wird.

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Steuern_WarengruppenSteuerschluesselViewConfiguration : EntityTypeConfiguration<Steuern_WarengruppenSteuerschluesselView>
    {
        /// <summary>
        /// The default schema here is Steuern, not dbo, so the parameterless constructor maps to
        /// Steuern.vWarengruppenSteuerschluessel.
        /// </summary>
        public Steuern_WarengruppenSteuerschluesselViewConfiguration()
            : this("Steuern")
        {
        }
    
        public Steuern_WarengruppenSteuerschluesselViewConfiguration(string schema)
        {
            ToTable(schema + ".vWarengruppenSteuerschluessel");
            // A row is identified by the pair of Warengruppe and Steuersatz ids, and DbSet.Find
            // takes them in this order. Within one context, view rows that share a pair resolve to
            // a single tracked entity.
            HasKey(x => new { x.WarengruppeId, x.SteuersatzId });

            Property(x => x.WarengruppeId).HasColumnName(@"kWarengruppe").IsRequired().HasColumnType("int");
            Property(x => x.SteuersatzId).HasColumnName(@"kSteuersatz").IsRequired().HasColumnType("int");
            // The remaining ids are optional, so the view may return NULL in them and the
            // properties must accept null.
            Property(x => x.SteuerzoneId).HasColumnName(@"kSteuerzone").IsOptional().HasColumnType("int");
            Property(x => x.SteuerklasseId).HasColumnName(@"kSteuerklasse").IsOptional().HasColumnType("int");
            Property(x => x.SteuerschluesselId).HasColumnName(@"kSteuerschluessel").IsOptional().HasColumnType("int");
            Property(x => x.SteuerschluesselIglId).HasColumnName(@"kSteuerschluesselIGL").IsOptional().HasColumnType("int");
            Property(x => x.SteuerschluesselUstIglId).HasColumnName(@"kSteuerschluesselUstIGL").IsOptional().HasColumnType("int");
            Property(x => x.SteuerschluesselReverseChargeId).HasColumnName(@"kSteuerschluesselReverseCharge").IsOptional().HasColumnType("int");
        }
    }

}
