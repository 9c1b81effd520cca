/*
 * Maps return reasons in the given schema, SCX by default, to a table with a generated integer key
 * and a required text of up to 255 characters.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class SCX_ReturnReasonConfiguration : EntityTypeConfiguration<SCX_ReturnReason>
    {
        public SCX_ReturnReasonConfiguration()
            : this("SCX")
        {
        }

        public SCX_ReturnReasonConfiguration(string schema)
        {
            ToTable(schema + ".tReturnReason");
            HasKey(x => x.ReturnReasonId);

            // Inserts leave this key to the database, and the new value is read back.
            Property(x => x.ReturnReasonId).HasColumnName("kReturnReason").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.ReturnReason).HasColumnName("cReturnReason").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
        }
    }
}
