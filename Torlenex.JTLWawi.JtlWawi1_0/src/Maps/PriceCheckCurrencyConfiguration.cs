/*
 * Maps PriceCheckCurrency onto tPreischeckWaehrung: an identity key, a required three-character
 * Iso3 code, an optional decimal Faktor, an optional creation time and a row-version token.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.ModelConfiguration;
    
    
    public class PriceCheckCurrencyConfiguration : EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.PriceCheckCurrency>
    {
        public PriceCheckCurrencyConfiguration() : 
                this("dbo")
        {
        }
        
        public PriceCheckCurrencyConfiguration(string schema) : 
                base()
        {
            this.ToTable(schema + ".tPreischeckWaehrung");
            this.HasKey(x => x.PreischeckWaehrungId);
            this.Property(x => x.PreischeckWaehrungId).HasColumnName(@"kPreischeckWaehrung").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            // A value longer than three characters fails EF's length check on save.
            this.Property(x => x.Iso3).HasColumnName(@"cISO3").IsRequired().HasColumnType("varchar").HasMaxLength(3).IsUnicode(false);
            // Nullable decimal(28,14) holds 14 digits each side of the point, so a value such as
            // 1.0825 fits exactly, and NULL marks an unset factor.
            this.Property(x => x.Faktor).HasColumnName(@"fFaktor").IsOptional().HasColumnType("decimal").HasPrecision(28, 14);
            this.Property(x => x.Erstellt).HasColumnName(@"dErstellt").IsOptional().HasColumnType("datetime");
            // EF never writes this column; it reads the new value back and compares it on update
            // and delete.
            this.Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().HasColumnType("timestamp").HasMaxLength(8).IsFixedLength().IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
            // Runs after every mapping above, so settings placed there take precedence.
            InitializePartial();
        }

        private void InitializePartial()
        {
        }
    }

}
