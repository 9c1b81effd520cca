/*
 * Maps the MdeLog entity onto the tMDELog table for Entity Framework 6. EF reads the table name,
 * column names, store types, lengths and nullability set here when it builds the model. Only the
 * key is required. Every other column is nullable, so a row can be saved with nothing but its
 * identity value.
 */
#pragma warning disable 1591

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using System.Data.Entity.ModelConfiguration;
    using System.ComponentModel.DataAnnotations.Schema;
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;
    
    public class MdeLogConfiguration : EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.MdeLog>
    {
        /// <summary>
        /// Chains to the schema overload with "dbo", so the table resolves to "dbo.tMDELog".
        /// </summary>
        public MdeLogConfiguration()
            : this("dbo")
        {
        }
    
        public MdeLogConfiguration(string schema)
        {
            // The schema and table name are joined with a dot, so "archiv" gives "archiv.tMDELog".
            // In C# a null schema concatenates as empty, leaving ".tMDELog".
            ToTable(schema + ".tMDELog");
            // The key is an identity column. The database assigns it on insert and EF reads it
            // back after SaveChanges, so a value set beforehand is not sent.
            HasKey(x => x.MdeLogId);
    
            // Properties
            // Primitive Properties
            Property(x => x.MdeLogId)
                .IsRequired()
                .HasColumnName("kMDELog")
                .HasColumnType("int")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
    
            Property(x => x.LogId)
                .IsOptional()
                .HasColumnName("nLogID")
                .HasColumnType("int");
    
            Property(x => x.Datum)
                .IsOptional()
                .HasColumnName("dDatum")
                .HasColumnType("datetime");
    
            Property(x => x.BenutzerId)
                .IsOptional()
                .HasColumnName("kBenutzer")
                .HasColumnType("int");
    
            // The log text is capped at 4000 characters, the widest sized nvarchar, while the
            // other text columns stop at 100 or 250.
            Property(x => x.Log)
                .IsOptional()
                .HasColumnName("cLog")
                .HasColumnType("nvarchar")
                .HasMaxLength(4000);
    
            Property(x => x.View)
                .IsOptional()
                .HasColumnName("cView")
                .HasColumnType("nvarchar")
                .HasMaxLength(100);
    
            Property(x => x.Time)
                .IsOptional()
                .HasColumnName("nTime")
                .HasColumnType("int");
    
            // LogLevel and Time are plain nullable ints. No range or enum is enforced by this
            // mapping.
            Property(x => x.LogLevel)
                .IsOptional()
                .HasColumnName("nLogLevel")
                .HasColumnType("int");
    
            Property(x => x.SessionId)
                .IsOptional()
                .HasColumnName("cSessionId")
                .HasColumnType("nvarchar")
                .HasMaxLength(250);
    
            Property(x => x.Server)
                .IsOptional()
                .HasColumnName("cServer")
                .HasColumnType("nvarchar")
                .HasMaxLength(250);
        }
    }
}
