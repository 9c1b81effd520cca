/*
 * Maps UmsatzzuordnungLog to tUmsatzzuordnungLog, a table holding an identity key, a required
 * datetime and a required text payload.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.Data.Entity.Infrastructure.Annotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class UmsatzzuordnungLogConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<UmsatzzuordnungLog>
    {
        public UmsatzzuordnungLogConfiguration()
            : this("dbo")
        {
        }

        public UmsatzzuordnungLogConfiguration(string schema)
        {
            ToTable(schema + ".tUmsatzzuordnungLog");
            HasKey(x => x.UmsatzzuordnungLogId); 

            Property(x => x.UmsatzzuordnungLogId).HasColumnName("kUmsatzzuordnungLog").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);
            // SQL Server datetime covers years from 1753 onward and rounds times to about 3 ms, so
            // earlier DateTime values cannot be stored.
            Property(x => x.Datum).HasColumnName("dDatum").IsRequired().HasColumnType("datetime");
            // No HasMaxLength is set, so this map puts no length limit on cDaten.
            Property(x => x.Daten).HasColumnName("cDaten").IsRequired().HasColumnType("nvarchar");
        }
    }
}
