/*
 * Maps the summary figures of an external document, its gross and net totals and a cancelled flag,
 * onto Rechnung.tExternerBelegEckdaten. The table is a one-to-zero-or-one extension of
 * Rechnung_ExternerBeleg and shares its primary key.
 */
using System.Data.Entity.ModelConfiguration; 
using System.Data.Entity.ModelConfiguration.Configuration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
// ReSharper disable InconsistentNaming
// ReSharper disable RedundantNameQualifier

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Rechnung_ExternerBelegEckdatenConfiguration : EntityTypeConfiguration<Rechnung_ExternerBelegEckdaten> 
    {
        public Rechnung_ExternerBelegEckdatenConfiguration()
            : this("Rechnung")
        {
        }
    
        public Rechnung_ExternerBelegEckdatenConfiguration(string schema)
        {
            ToTable(schema + ".tExternerBelegEckdaten");
            // The key doubles as the foreign key to Rechnung_ExternerBeleg, which is why it is
            // marked DatabaseGeneratedOption.None below. Each row takes its parent document's id,
            // so a document has at most one Eckdaten row, and an Eckdaten row requires a parent.
            HasKey(x => x.ExternerBelegId);
            
            // Properties
            Property(x => x.ExternerBelegId)
                .HasColumnName(@"kExternerBeleg")
                .IsRequired()
                .HasColumnType("int");
            // decimal(25,2) holds two digits after the decimal point and up to 23 before it.
            Property(x => x.VkBrutto)
                .HasColumnName(@"fVkBrutto")
                .IsOptional()
                .HasColumnType("decimal")
                .HasPrecision(25, 2);
            Property(x => x.VkNetto)
                .HasColumnName(@"fVkNetto")
                .IsOptional()
                .HasColumnType("decimal")
                .HasPrecision(25, 2);
            // Nullable bit, so IstStorniert has three states: true, false or not recorded.
            Property(x => x.IstStorniert)
                .HasColumnName(@"bIstStorniert")
                .IsOptional()
                .HasColumnType("bit");
    
            // Database Generated Options
            Property(x => x.ExternerBelegId).HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None);

            // Relationships
            this.HasRequired(a => a.Rechnung_ExternerBeleg)
                .WithOptional(b => b.Rechnung_ExternerBelegEckdaten);
        }
    }
}
