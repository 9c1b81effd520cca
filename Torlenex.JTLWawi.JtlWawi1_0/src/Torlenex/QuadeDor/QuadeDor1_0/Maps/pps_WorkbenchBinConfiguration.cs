/*
 * Maps a workbench bin, which links a workbench resource to a storage place. Each bin carries a
 * shared flag, a direction, an optional condition id and a rowversion. Both relationships are
 * required, so a bin cannot exist without its resource and its storage place. The parameterless
 * constructor uses the "pps" schema.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.QuadeDor.QuadeDor1_0.Maps
{
	public class pps_WorkbenchBinConfiguration: EntityTypeConfiguration<pps_WorkbenchBin>
	{
        public pps_WorkbenchBinConfiguration()
            :this("pps")
        {
        }
       
        public pps_WorkbenchBinConfiguration(string schema)
        {
		    ToTable(schema + ".tWorkbenchBin");
            HasKey(x => x.WorkbenchBinId);

            // Properties
			Property(x => x.WorkbenchBinId)
				.HasColumnName("kWorkbenchBin")
				.IsRequired()
				.HasColumnType("int")
				.HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);

			Property(x => x.WorkbenchResourceId)
				.HasColumnName("kWorkbenchResource")
				.IsRequired()
				.HasColumnType("int");

			Property(x => x.WarenLagerPlatzId)
				.HasColumnName("kWarenLagerPlatz")
				.IsRequired()
				.HasColumnType("int");

			// The bit column stores the shared flag as a boolean.
			Property(x => x.SharedBin)
				.HasColumnName("nSharedBin")
				.IsRequired()
				.HasColumnType("bit");

			Property(x => x.Rowversion)
				.HasColumnName("bRowversion")
				.IsRequired()
				.IsFixedLength()
				.HasColumnType("timestamp")
				.HasMaxLength(8)
                .IsRowVersion()
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);

			// Direction is a plain int, and this mapping enforces no range on it.
			Property(x => x.Direction)
				.HasColumnName("nDirection")
				.IsRequired()
				.HasColumnType("int");

			Property(x => x.ZustandId)
				.HasColumnName("kZustand")
				.IsOptional()
				.HasColumnType("int");
			
			// Relationships
			HasRequired(a => a.ResPl_WorkbenchResource)
				.WithMany(b => b.pps_WorkbenchBins)
				.HasForeignKey(c => c.WorkbenchResourceId);

			// The navigation is named StoragePlace while its key is WarenLagerPlatzId. Because the
			// names differ, the foreign key has to be given explicitly here.
			HasRequired(a => a.StoragePlace)
				.WithMany(b => b.pps_WorkbenchBins)
				.HasForeignKey(c => c.WarenLagerPlatzId);
        }
    }
}
