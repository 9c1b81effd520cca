/*
 * Configures the Entity Framework 6 mapping of DbeS_SteuersatzView to the vSteuersatz object in a
 * chosen schema, DbeS by default. Each property is bound to its column with its type, nullability
 * and precision.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class DbeS_SteuersatzViewConfiguration: EntityTypeConfiguration<DbeS_SteuersatzView>
    {
        public DbeS_SteuersatzViewConfiguration() : this("DbeS") {}

        public DbeS_SteuersatzViewConfiguration(string schema) 
        {
            this.ToTable(schema + ".vSteuersatz");
            // The key pairs the id with the rate. Two rows that share a SteuersatzId but differ in
            // fSteuersatz are therefore tracked as separate entities.
            this.HasKey(x => new { x.SteuersatzId, x.Steuersatz });

            this.Property(x => x.SteuersatzId).HasColumnName(@"kSteuersatz").IsRequired().HasColumnType("int");
            this.Property(x => x.SteuerzoneId).HasColumnName(@"kSteuerzone").IsOptional().HasColumnType("int");
            this.Property(x => x.SteuerklasseId).HasColumnName(@"kSteuerklasse").IsOptional().HasColumnType("int");
            // A precision of 25 with a scale of 13 leaves 12 digits before the decimal point.
            this.Property(x => x.Steuersatz).HasColumnName(@"fSteuersatz").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            this.Property(x => x.Prio).HasColumnName(@"nPrio").IsOptional().HasColumnType("tinyint");
            this.Property(x => x.FirmaId).HasColumnName(@"kFirma").IsOptional().HasColumnType("int");
        }
    }
}
