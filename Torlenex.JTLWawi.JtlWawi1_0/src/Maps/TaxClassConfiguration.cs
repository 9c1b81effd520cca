/*
 * Maps TaxClass to tSteuerklasse, in dbo unless another schema is given. The constructor maps the
 * columns first and calls InitializePartial last, which adds the one-to-many link to Steuersaetze.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

// ReSharper disable InconsistentNaming
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class TaxClassConfiguration : EntityTypeConfiguration<TaxClass>
    {
    	public TaxClassConfiguration() : this("dbo")
        {
        }
    
        public TaxClassConfiguration(string schema)
        {
            this.ToTable(schema + ".tSteuerklasse");
            this.HasKey(x => x.SteuerklasseId);

            this.Property(x => x.SteuerklasseId).HasColumnName("kSteuerklasse").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            this.Property(x => x.Name).HasColumnName("cName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            this.Property(x => x.Standard).HasColumnName("nStandard").IsRequired().HasColumnType("intbool");
            this.Property(x => x.TaxType).HasColumnName("nTyp").IsRequired().HasColumnType("int");
            // bRowversion is maintained by the server and never written by EF; updates and deletes
            // only succeed while it still matches the loaded value, otherwise SaveChanges fails
            // with a concurrency exception.
            this.Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
            InitializePartial();
        }

        private void InitializePartial()
        {
            // The relation is optional, so a Steuersaetze row may have a null SteuerklasseId and
            // exist without any tax class.
            this.HasMany(x => x.Steuersaetze).WithOptional(x => x.Steuerklasse).HasForeignKey(x => x.SteuerklasseId);
        }
    }
}
