/*
 * Maps Errorlog entries to the tErrorlog table, in the "dbo" schema by default, for Entity
 * Framework 6. The key is an identity column, and no row-version column is mapped, so updates to
 * these rows carry no concurrency check.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class ErrorlogConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<Errorlog>
	{
		public ErrorlogConfiguration() 
            : this("dbo")
		{ }
		
		public ErrorlogConfiguration(string schema)
		{
			ToTable(schema + ".tErrorlog");
			HasKey(x => x.ErrorlogId);

            Property(x => x.ErrorlogId).HasColumnName("kErrorlog").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption (DatabaseGeneratedOption.Identity);
            Property(x => x.Rechnername).HasColumnName("cRechnername").IsRequired().IsUnicode(false).HasColumnType("varchar").HasMaxLength (64);
            // The SQL datetime type cannot store dates before the year 1753. An unset DateTime
            // (year 1) therefore makes the insert fail with an out-of-range conversion error.
            Property(x => x.ErstelltUtc).HasColumnName("dErstelltUtc").IsRequired().HasColumnType("datetime");
            Property(x => x.IstWorker).HasColumnName("nIstWorker").IsRequired().HasColumnType("bit");
            // A bigint column maps to a long property in EF6.
            Property(x => x.FehlerId).HasColumnName("nFehlerID").IsRequired().HasColumnType("bigint");
            Property(x => x.Meldung).HasColumnName("cMeldung").IsRequired().IsUnicode(false).HasColumnType("varchar");
        }
    }

}
