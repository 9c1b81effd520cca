using System.Data.Entity.ModelConfiguration;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    /// <summary>
    /// Maps a view exposing only customer group ids; the id alone serves as the EF key.
    /// </summary>
    public class SCX_CustomerGroupViewConfiguration : EntityTypeConfiguration<Entities.SCX_CustomerGroupView>
    {
        public SCX_CustomerGroupViewConfiguration()
            : this("SCX")
        {
        }
    
        public SCX_CustomerGroupViewConfiguration(string schema)
        {
            ToTable(schema + ".vCustomerGroup");
            HasKey(x => x.CustomerGroupId);

            Property(x => x.CustomerGroupId).HasColumnName("kCustomerGroup").IsRequired().HasColumnType("int");
        }
    }
}
