/*
 * Maps DbeS_VersandklasseView to vVersandklasse in a chosen schema, DbeS by default, for Entity
 * Framework 6.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class DbeS_VersandklasseViewConfiguration: EntityTypeConfiguration<DbeS_VersandklasseView>
    {
        public DbeS_VersandklasseViewConfiguration() : this("DbeS") {}

        public DbeS_VersandklasseViewConfiguration(string schema) 
        {
            this.ToTable(schema + ".vVersandklasse");
            // The key is the id together with the required name, so both values must be present
            // for a row to be materialised.
            this.HasKey(x => new { x.VersandklasseId, x.Name });

            // Identity tells Entity Framework that the database supplies this value. It is left
            // out of inserts and read back afterwards.
            this.Property(x => x.VersandklasseId).HasColumnName(@"kVersandklasse").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);
            this.Property(x => x.Name).HasColumnName(@"cName").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
        }
    }
}
