using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

// ReSharper disable InconsistentNaming
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    /// <summary>
    /// Maps Tenant to the Tenants table, in the "Torlenex" schema by default.
    /// </summary>
    public class TenantConfiguration : EntityTypeConfiguration<Tenant>
    {
    	public TenantConfiguration() : this("Torlenex")
        {
        }
    
        public TenantConfiguration(string schema)
        {
            this.ToTable(schema + ".Tenants");
            this.HasKey(x => x.MandantID);

            // kMandant is not database-generated. The key is a plain int column.
            this.Property(x => x.MandantID).HasColumnName("kMandant").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            // Non-Unicode varchar: characters outside the database code page may not be stored as
            // entered.
            this.Property(x => x.Name).HasColumnName("cName").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            this.Property(x => x.DB).HasColumnName("cDB").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(20);
            InitializePartial();
        }

        private void InitializePartial()
        {
        }
    }
}
