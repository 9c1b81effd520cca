/*
 * Maps Angebotnr to the tangebotnr table, keyed by the int column kAngebotNr together with the
 * server-maintained rowversion.
 */
using System.Data.Entity.Infrastructure;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class AngebotnrConfiguration : EntityTypeConfiguration<Angebotnr>
    {
        public AngebotnrConfiguration()
            : this("dbo")
        {
        }
    
        public AngebotnrConfiguration(string schema)
        {
            ToTable(schema + ".tangebotnr");
            // Both parts must match for Find() or the change tracker to treat two instances as one
            // row, and the key order is AngebotNrId, then Rowversion.
            HasKey(x => new { x.AngebotNrId, x.Rowversion});
    
            Property(x => x.AngebotNrId).HasColumnName("kAngebotNr").IsRequired().HasColumnType("int");
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Computed);
        }
    }
}
