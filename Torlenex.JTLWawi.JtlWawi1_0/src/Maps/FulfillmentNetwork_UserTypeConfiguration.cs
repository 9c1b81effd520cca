/*
 * Maps the user type entity onto tUserType in the given schema, FulfillmentNetwork by default.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // FulfillmentNetwork_UserType
    public class FulfillmentNetwork_UserTypeConfiguration : EntityTypeConfiguration<FulfillmentNetwork_UserType>
    {
        public FulfillmentNetwork_UserTypeConfiguration()
            : this(@"FulfillmentNetwork")
        {
        }

        public FulfillmentNetwork_UserTypeConfiguration(string schema)
        {
            ToTable(schema + @".tUserType");
            HasKey(x => x.UserTypeId);

            // DatabaseGeneratedOption.None means the database does not generate kUserType, so code
            // must set UserTypeId itself before inserting.
            Property(x => x.UserTypeId).HasColumnName(@"kUserType").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            // IsUnicode(false) with varchar stores cId as non-Unicode text of at most 64
            // characters.
            Property(x => x.Id).HasColumnName(@"cId").IsRequired().IsUnicode(false).HasColumnType("varchar").HasMaxLength(64);
        }
    }

}
