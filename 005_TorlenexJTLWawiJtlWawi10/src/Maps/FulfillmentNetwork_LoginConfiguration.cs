/*
 * Maps the login entity to tLogin in the given schema (FulfillmentNetwork by default), with a key,
 * a short non-Unicode user id and two required bit flags.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using System.Data.Entity.ModelConfiguration;
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;

    public class FulfillmentNetwork_LoginConfiguration : EntityTypeConfiguration<FulfillmentNetwork_Login>
    {
        public FulfillmentNetwork_LoginConfiguration()
            : this("FulfillmentNetwork")
        {
        }

        public FulfillmentNetwork_LoginConfiguration(string schema)
        {
            ToTable(schema + ".tLogin");
            // The key is not generated by the database, so code inserting a login must set LoginId
            // itself.
            HasKey(x => x.LoginId);

            // Properties
            Property(x => x.LoginId)
                .HasColumnName("kLogin")
                .IsRequired()
                .HasColumnType("int")
                .HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None);

            Property(x => x.UserId)
                .HasColumnName("cUserId")
                .IsRequired()
                .HasColumnType("varchar")
                .HasMaxLength(10)
                .IsUnicode(false);

            // Both flags are non-null bit columns, so a login can be marked Fulfiller, Merchant,
            // both or neither.
            Property(x => x.Fulfiller)
                .HasColumnName("bFulfiller")
                .IsRequired()
                .HasColumnType("bit");

            Property(x => x.Merchant)
                .HasColumnName("bMerchant")
                .IsRequired()
                .HasColumnType("bit");
        }
    }
}
