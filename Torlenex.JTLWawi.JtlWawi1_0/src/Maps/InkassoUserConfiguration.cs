/*
 * Maps InkassoUser onto tInkassoUser in the EF6 model with a single int key, column names, types
 * and lengths, and a rowversion concurrency token. The schema defaults to dbo unless one is passed
 * in.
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
    // InkassoUser
    public class InkassoUserConfiguration : EntityTypeConfiguration<InkassoUser>
    {
        public InkassoUserConfiguration()
            : this("dbo")
        {
        }
    
        public InkassoUserConfiguration(string schema)
        {
            ToTable(schema + ".tInkassoUser");
            HasKey(x => x.InkassoUserId);
            // A single int key would become an identity by convention, and None turns that off, so
            // the caller must assign InkassoUserId before insert.
            Property(x => x.InkassoUserId).HasColumnName(@"kInkassoUser").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.Username).HasColumnName(@"cUsername").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
            Property(x => x.Passwort).HasColumnName(@"cPasswort").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
            Property(x => x.FirmaId).HasColumnName(@"kFirma").IsOptional().HasColumnType("int");
            // The column is a fixed-length non-Unicode char(1), so a non-null Aktiv holds exactly
            // one character.
            Property(x => x.Aktiv).HasColumnName(@"cAktiv").IsOptional().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }
}
