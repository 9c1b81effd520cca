using System.Data.Entity.ModelConfiguration;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class SCX_ConditionConfiguration : EntityTypeConfiguration<Entities.SCX_Condition>
    {
        public SCX_ConditionConfiguration()
            : this("SCX")
        {
        }
    
        public SCX_ConditionConfiguration(string schema)
        {
            ToTable(schema + ".tCondition");
            HasKey(x => x.ConditionId);

            // Identity: the database sets the id on insert and EF reads it back.
            Property(x => x.ConditionId).HasColumnName("kCondition").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);
            Property(x => x.Condition).HasColumnName("cCondition").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
        }
    }
}
