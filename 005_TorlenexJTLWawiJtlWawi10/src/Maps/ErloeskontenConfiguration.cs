/*
 * Maps the Erloeskonten entity to the tErloeskonten table for Entity Framework 6, using "dbo" as
 * the schema unless another one is given.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class ErloeskontenConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<Erloeskonten>
	{
		public ErloeskontenConfiguration() 
            : this("dbo")
		{ }
		
		public ErloeskontenConfiguration(string schema)
		{
			ToTable(schema + ".tErloeskonten");
			HasKey(x => x.ErloeskontenId);

            // With None, the database generates no key. The caller must set a unique kErloeskonten
            // before inserting, because two new entities both left at 0 would clash on the primary
            // key.
            Property(x => x.ErloeskontenId).HasColumnName("kErloeskonten").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption (DatabaseGeneratedOption.None);
            Property(x => x.Name).HasColumnName("cName").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength (64);
            Property(x => x.Type).HasColumnName("nType").IsOptional().HasColumnType("tinyint");
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength ().HasColumnType("timestamp").HasMaxLength (8).IsRowVersion().HasDatabaseGeneratedOption (DatabaseGeneratedOption.Computed);
        }
    }

}
