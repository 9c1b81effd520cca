/*
 * Maps the error-log entity onto the tDbErrorlog table for Entity Framework's fluent model
 * builder. It sets the table name, the two-column key, the column names, the SQL types,
 * nullability and string lengths. The schema is put in front of the table name, so the same
 * mapping can point at a schema other than dbo.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class DbErrorlogConfiguration : EntityTypeConfiguration<DbErrorlog>
    {
        public DbErrorlogConfiguration() : this("dbo")
        {
        }
        
        public DbErrorlogConfiguration(string schema)
        {
            ToTable($"{schema}.tDbErrorlog");
    		
            // Both columns form the key, so two rows count as one entity only when the id and the
            // timestamp both match. The id is an identity column, so on insert the caller supplies
            // only the timestamp part of the key.
            HasKey(x => new { x.DbErrorlogId, x.Zeitstempel});
    		
			Property(x => x.DbErrorlogId).HasColumnName("kDbErrorlog").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
			// SQL datetime accepts dates from 1753 onward, so an unset DateTime (year 1) fails
			// when it is saved.
			Property(x => x.Zeitstempel).HasColumnName("dZeitstempel").IsRequired().HasColumnType("datetime");
			Property(x => x.AppName).HasColumnName("cAppName").IsOptional().HasColumnType("nvarchar").HasMaxLength(128);
			Property(x => x.HostName).HasColumnName("cHostName").IsOptional().HasColumnType("nvarchar").HasMaxLength(128);
			Property(x => x.Information).HasColumnName("cInformation").IsOptional().HasColumnType("nvarchar").HasMaxLength(128);
			Property(x => x.ErrorNumber).HasColumnName("nErrorNumber").IsOptional().HasColumnType("int");
			Property(x => x.ErrorSeverity).HasColumnName("nErrorSeverity").IsOptional().HasColumnType("int");
			Property(x => x.ErrorLine).HasColumnName("nErrorLine").IsOptional().HasColumnType("int");
			Property(x => x.ErrorState).HasColumnName("nErrorState").IsOptional().HasColumnType("int");
			Property(x => x.ErrorProcedure).HasColumnName("cErrorProcedure").IsOptional().HasColumnType("nvarchar").HasMaxLength(128);
			Property(x => x.ErrorMessage).HasColumnName("cErrorMessage").IsOptional().HasColumnType("nvarchar").HasMaxLength(4000);
			// SQL Server parses both xml columns when they are written, so text stored in either
			// one must be well-formed XML.
			Property(x => x.LockStatus).HasColumnName("cLockStatus").IsOptional().HasColumnType("xml");
			Property(x => x.DeadlockGraph).HasColumnName("cDeadlockGraph").IsOptional().HasColumnType("xml");
        }
    }
}
