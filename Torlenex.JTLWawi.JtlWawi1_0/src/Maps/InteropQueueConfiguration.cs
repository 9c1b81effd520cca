/*
 * Maps InteropQueue onto tInteropQueue in the EF6 model, with a four-part key and a rowversion
 * token. The schema defaults to dbo unless one is passed in.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.ModelConfiguration;
using System.Data.Entity.ModelConfiguration.Configuration;
using System.Linq.Expressions;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // InteropQueue
    public class InteropQueueConfiguration : EntityTypeConfiguration<InteropQueue>
    {
        public InteropQueueConfiguration()
            : this("dbo")
        {
        }
    
        public InteropQueueConfiguration(string schema)
        {
            ToTable(schema + ".tInteropQueue");
            // Rowversion is part of the key and is generated by the database. The full key of a
            // new row is therefore known only after insert, and rows that share Key1, Operation
            // and Unique are still told apart by it.
            HasKey(x => new { x.Key1, x.Operation, x.Unique, x.Rowversion });
            Property(x => x.Key1).HasColumnName(@"nKey1").IsRequired().HasColumnType("int");
            Property(x => x.Operation).HasColumnName(@"nOperation").IsRequired().HasColumnType("int");
            Property(x => x.Key2).HasColumnName(@"nKey2").IsOptional().HasColumnType("int");
            Property(x => x.Unique).HasColumnName(@"cUnique").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
            // No max length is set, so EF validation places no length limit on Data.
            Property(x => x.Data).HasColumnName(@"cData").IsOptional().HasColumnType("nvarchar");
            Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }
}
