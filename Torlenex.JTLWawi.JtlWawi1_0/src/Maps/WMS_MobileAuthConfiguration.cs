/*
 * Maps WMS_MobileAuth to its WMS-schema table for Entity Framework 6 with just two columns: a key
 * the caller supplies and an optional tenant reference.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    
    public class WMS_MobileAuthConfiguration : EntityTypeConfiguration<WMS_MobileAuth>
    {
        public WMS_MobileAuthConfiguration()
            : this("WMS")
        {
        }
 
        public WMS_MobileAuthConfiguration(string schema)
        {
            ToTable(schema +".tMobileAuth");
            HasKey(x => x.AuthCodeId);
            // The database does not generate this key, so each new entity needs its kAuthCode
            // value set before insert.
            Property(x => x.AuthCodeId).HasColumnName(@"kAuthCode").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            // Optional, so a null value is stored as NULL.
            Property(x => x.MandantId).HasColumnName(@"kMandant").IsOptional().HasColumnType("int");
        }
    }

}
