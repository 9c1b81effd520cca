/*
 * Maps the customer query user entity to tCustomerQueryUser, in the dbo schema by default. Each
 * row is linked to one CustomerQuery through CustomerQueryId.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class CustomerQueryUserConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.CustomerQueryUser>
    {
        public CustomerQueryUserConfiguration() : this("dbo")
        { }

        public CustomerQueryUserConfiguration(string schema)
        {
            ToTable(schema + ".tCustomerQueryUser");
            HasKey(x => x.CustomerQueryUserId);

            // Identity means the database creates the key value on insert, so Entity Framework
            // does not send a value for new rows.
            Property(x => x.CustomerQueryUserId).HasColumnName("kCustomerQueryUser").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.BenutzerId).HasColumnName("kBenutzer").IsRequired().HasColumnType("int");
            // This column is the foreign key for the required relationship set up below. Each row
            // therefore belongs to one CustomerQuery and appears in that query's
            // CustomerQueryUsers collection.
            Property(x => x.CustomerQueryId).HasColumnName("kCustomerQuery").IsRequired().HasColumnType("int");
            Property(x => x.FormatConditions).HasColumnName("cFormatConditions").IsOptional().HasColumnType("nvarchar").HasMaxLength(4000);

            // Foreign keys
            HasRequired(a => a.CustomerQuery).WithMany(b => b.CustomerQueryUsers).HasForeignKey(c => c.CustomerQueryId); 
        }
    }
}
