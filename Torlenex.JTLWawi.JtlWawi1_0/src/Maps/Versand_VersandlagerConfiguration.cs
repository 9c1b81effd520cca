/*
 * Maps the tVersandlager table onto Versand_Versandlager for Entity Framework 6, with a
 * caller-supplied warehouse key and a row version used for optimistic concurrency.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Versand_VersandlagerConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.Versand_Versandlager>        {
        public Versand_VersandlagerConfiguration() : 
                this("Versand")
        {
        }
        
        public Versand_VersandlagerConfiguration(string schema)
        {        base.ToTable(schema + ".tVersandlager");
            base.HasKey(x => new { x.WarenlagerId, });
            // None makes EF send the key value on insert instead of expecting the database to
            // generate it, so the key must be set before saving.
            base.Property(x => x.WarenlagerId).HasColumnName(@"kWarenlager").HasColumnType("int").IsRequired().HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            base.Property(x => x.Typ).HasColumnName(@"nTyp").HasColumnType("tinyint").IsOptional();

            // As a row version, this value is added to the conditions of EF's UPDATE and DELETE
            // statements, and EF throws a concurrency exception when no row matches. Computed
            // makes EF read the value back rather than write it.
            base.Property(x => x.Rowversion).HasColumnName(@"bRowversion").HasColumnType("timestamp").IsRequired().IsFixedLength().HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }
}
