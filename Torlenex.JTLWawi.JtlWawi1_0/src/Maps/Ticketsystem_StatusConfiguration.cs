/*
 * Maps Ticketsystem_Status onto tStatus: a generated key, a required name of up to 255 characters
 * and a required default flag.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;
    using System.Data.Entity.ModelConfiguration;
    using System.ComponentModel.DataAnnotations.Schema;

    public class Ticketsystem_StatusConfiguration : EntityTypeConfiguration<Ticketsystem_Status>
    {
		public Ticketsystem_StatusConfiguration() : this("Ticketsystem")
        {
        }

		public Ticketsystem_StatusConfiguration(string schema)
		{
		    // Table & Column Mappings
            ToTable(schema + ".tStatus");
			HasKey(x => x.StatusId);
            Property(x => x.StatusId).HasColumnName(@"kStatus").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.Name).HasColumnName(@"cName").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
            // This is a required SQL bit column, so it always holds 0 or 1. The mapping puts no
            // limit on how many status rows have it set.
            Property(x => x.IsDefault).HasColumnName(@"nIsDefault").IsRequired().HasColumnType("bit");

        }
    }
}
