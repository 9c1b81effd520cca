/*
 * Maps the return-reason view in the given schema, SCX by default. It links each ReturnReasonId to
 * a RmGrundId along with its text.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class SCX_ReturnReasonViewConfiguration : EntityTypeConfiguration<SCX_ReturnReasonView>
    {
        public SCX_ReturnReasonViewConfiguration()
            : this("SCX")
        {
        }

        public SCX_ReturnReasonViewConfiguration(string schema)
        {
            ToTable(schema + ".vReturnReason");
            // All three columns form the key, so the same reason paired with two RmGrundId values
            // yields two distinct entities.
            HasKey(x => new { x.ReturnReasonId, x.RmGrundId, x.ReturnReason });

            Property(x => x.ReturnReasonId).HasColumnName("kReturnReason").IsRequired().HasColumnType("int");
            Property(x => x.RmGrundId).HasColumnName("kRMGrund").IsRequired().HasColumnType("int");
            Property(x => x.ReturnReason).HasColumnName("cReturnReason").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
        }
    }
}
