/*
 * Maps SqlErrorMessage rows in tSqlErrorMessages, which hold an exception name, a stored procedure
 * name and optional message text. SqlErrorConfiguration links many SqlError rows to each message
 * by ErrorMessageId.
 */
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps {
    public class SqlErrorMessageConfiguration : EntityTypeConfiguration<SqlErrorMessage> {
        public SqlErrorMessageConfiguration() : this("dbo") {
        }

        public SqlErrorMessageConfiguration(string schema) {
            ToTable(schema + @".tSqlErrorMessages");
            HasKey(x => x.ErrorMessageId);
            // The database generates this identity value, and SqlError.ErrorMessageId refers to
            // it.
            Property(x => x.ErrorMessageId).HasColumnName(@"kErrorMessage").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);
            Property(x => x.ExceptionName).HasColumnName(@"cExceptionName").IsRequired().HasColumnType("nvarchar").HasMaxLength(512);
            // This mapping sets no maximum length, so unlike the two required text columns the
            // message is not capped at 512 or 255 characters here.
            Property(x => x.ErrorMessage).HasColumnName(@"cErrorMessage").IsOptional().HasColumnType("nvarchar");
            Property(x => x.SpName).HasColumnName(@"cSpName").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Computed);
        }
    }
}
