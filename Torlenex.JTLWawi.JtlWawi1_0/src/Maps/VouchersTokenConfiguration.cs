/*
 * Maps tVouchersToken onto VouchersToken for Entity Framework 6 and ties each token to exactly one
 * voucher. A voucher has at most one token.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class VouchersTokenConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.VouchersToken>        {
        public VouchersTokenConfiguration() : 
                this("dbo")
        {
        }
        
        public VouchersTokenConfiguration(string schema)
        {        base.ToTable(schema + ".tVouchersToken");
            base.HasKey(x => new { x.VouchersId, });
            // The key is also the foreign key to the voucher, so it is not generated. It must
            // equal the owning voucher's key before saving.
            base.Property(x => x.VouchersId).HasColumnName(@"kVouchers").HasColumnType("int").IsRequired().HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            base.Property(x => x.AccessToken).HasColumnName(@"cAccessToken").HasColumnType("nvarchar").IsOptional();
            // In this one-to-zero-or-one mapping, the token is the dependent side and cannot exist
            // without its voucher.
            base.HasRequired(a => a.Voucher).WithOptional(b => b.VouchersToken);
        }
    }
}
