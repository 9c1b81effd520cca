/*
 * Maps TaxKey to tSteuerschluessel in dbo unless another schema is passed in, covering an identity
 * key, six optional ten-character text columns, two required intbool columns, an optional number
 * and a row version. No relations are configured; InitializePartial runs last and adds nothing.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

// ReSharper disable InconsistentNaming
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class TaxKeyConfiguration : EntityTypeConfiguration<TaxKey>
    {
    	public TaxKeyConfiguration() : this("dbo")
        {
        }
    
        public TaxKeyConfiguration(string schema)
        {
            this.ToTable(schema + ".tSteuerschluessel");
            this.HasKey(x => x.SteuerschluesselId);

            // The database assigns kSteuerschluessel on insert, and EF reads the new value back
            // into SteuerschluesselId after SaveChanges.
            this.Property(x => x.SteuerschluesselId).HasColumnName("kSteuerschluessel").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            this.Property(x => x.Name).HasColumnName("cName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // Each of the six text columns from here down allows null but at most 10 characters;
            // EF validation rejects longer text on SaveChanges, so an 11-character value fails.
            this.Property(x => x.SteuerKonto).HasColumnName("cSteuerkonto").IsOptional().HasColumnType("nvarchar").HasMaxLength(10);
            this.Property(x => x.SKontoKonto).HasColumnName("cSkontokonto").IsOptional().HasColumnType("nvarchar").HasMaxLength(10);
            this.Property(x => x.BonusKonto).HasColumnName("cBonuskonto").IsOptional().HasColumnType("nvarchar").HasMaxLength(10);
            this.Property(x => x.ErloesKonto).HasColumnName("cErloeskonto").IsOptional().HasColumnType("nvarchar").HasMaxLength(10);
            this.Property(x => x.Ausbuchungskonto).HasColumnName("cAusbuchungskonto").IsOptional().HasColumnType("nvarchar").HasMaxLength(10);
            this.Property(x => x.AnzahlungsKonto).HasColumnName("cAnzahlungskonto").IsOptional().HasColumnType("nvarchar").HasMaxLength(10);
            this.Property(x => x.Anzahlung).HasColumnName("nAnzahlung").IsRequired().HasColumnType("intbool");
            this.Property(x => x.AutomatikKonto).HasColumnName("nAutomatik").IsRequired().HasColumnType("intbool");
            this.Property(x => x.Schluesselnummer).HasColumnName("nSchluesselnummer").IsOptional().HasColumnType("int");
            // Concurrency token: an update or delete only succeeds if bRowversion still matches
            // the value that was loaded.
            this.Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
            InitializePartial();
        }

        private void InitializePartial()
        {
        }
    }
}
