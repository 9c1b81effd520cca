/*
 * Maps SqlError rows in tSqlError, each pointing to one SqlErrorMessage through ErrorMessageId and
 * carrying optional XML detail. The message side exposes these rows through its SqlErrors
 * collection.
 */
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps {
    public class SqlErrorConfiguration : EntityTypeConfiguration<SqlError> {
        public SqlErrorConfiguration() : this("dbo") {
        }

        public SqlErrorConfiguration(string schema) {
            ToTable(schema + @".tSqlError");
            HasKey(x => x.SqlErrorId);
            // Identity means the database assigns the key on insert and EF reads it back
            // afterwards.
            Property(x => x.SqlErrorId).HasColumnName(@"kSqlError").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);
            Property(x => x.ErrorMessageId).HasColumnName(@"kErrorMessage").IsRequired().HasColumnType("int");
            Property(x => x.ErrorData).HasColumnName(@"cErrorData").IsOptional().HasColumnType("xml");
            Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Computed);
            // Because the relationship is required, every error must reference a message row, with
            // ErrorMessageId as the foreign key column.
            HasRequired(a => a.SqlErrorMessage).WithMany(b => b.SqlErrors).HasForeignKey(c => c.ErrorMessageId);
        }
    }
}
