/*
 * Maps Steuern_SteuerschluesselDatenView onto the vSteuerschluesselDaten view, by default in the
 * Steuern schema. It binds eight int columns, of which only two are required.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Torlenex.QuadeDor.QuadeDor1_0.Maps
{
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;

    //Steuern.vSteuerschluesselDaten
    public 
    class Steuern_SteuerschluesselDatenViewConfiguration : EntityTypeConfiguration<Steuern_SteuerschluesselDatenView>
    {
        public Steuern_SteuerschluesselDatenViewConfiguration()
            : this("Steuern")
        {
        }

        public Steuern_SteuerschluesselDatenViewConfiguration(string schema)
        {
            ToTable(schema + ".vSteuerschluesselDaten");
            // Only SteuersatzId and Steuertyp are required, so they alone form the key. Two view
            // rows that share both values are read as the same entity, even if WarengruppeId,
            // Positionstyp or the other nullable columns differ.
            this.HasKey(x => new { x.SteuersatzId, x.Steuertyp });

            // This and each other column marked IsOptional may come back as null from the view.
            this.Property(x => x.WarengruppeId).HasColumnName("kWarengruppe").IsOptional().HasColumnType("int");
            this.Property(x => x.Positionstyp).HasColumnName("nPositionstyp").IsOptional().HasColumnType("int");
            this.Property(x => x.VersandArtId).HasColumnName("kVersandArt").IsOptional().HasColumnType("int");
            this.Property(x => x.SteuersatzId).HasColumnName("kSteuersatz").IsRequired().HasColumnType("int");
            this.Property(x => x.SteuerzoneId).HasColumnName("kSteuerzone").IsOptional().HasColumnType("int");
            this.Property(x => x.SteuerklasseId).HasColumnName("kSteuerklasse").IsOptional().HasColumnType("int");
            this.Property(x => x.SteuerschluesselId).HasColumnName("kSteuerschluessel").IsOptional().HasColumnType("int");
            this.Property(x => x.Steuertyp).HasColumnName("nSteuertyp").IsRequired().HasColumnType("int");
        }
    }
}
