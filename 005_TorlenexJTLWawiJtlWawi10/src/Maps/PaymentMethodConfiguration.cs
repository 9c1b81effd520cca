/*
 * Maps the PaymentMethod entity onto the tZahlungsart table for Entity Framework 6 code-first,
 * under a schema that defaults to "dbo". The constructor first maps the key and every column. It
 * then calls InitializePartial, which adds the one-to-many link to the Sprachen collection.
 * InitializePartial then calls InitializePartial1_2, which is empty.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using System.Data.Entity.Spatial;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
  public class PaymentMethodConfiguration : EntityTypeConfiguration<PaymentMethod>
  {
    public PaymentMethodConfiguration() : this("dbo")
    {
    }

    public PaymentMethodConfiguration(string schema)
    {
      ToTable(schema + ".tZahlungsart");
      HasKey(x => x.ZahlungsArtId);
      
      // None means the database generates no key. The caller must set ZahlungsArtId before
      // inserting, and reusing an existing value fails with a primary-key violation on save.
      Property(x => x.ZahlungsArtId).HasColumnName("kZahlungsart").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
      Property(x => x.Name).HasColumnName("cName").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
      // No HasMaxLength is set here, unlike cName, so the model declares no length limit for this
      // column or cPrtStringVor.
      Property(x => x.PrtString).HasColumnName("cPrtString").IsOptional().IsUnicode(false).HasColumnType("varchar");
      Property(x => x.Lastschrift).HasColumnName("nLastschrift").IsRequired().HasColumnType("intbool");
      Property(x => x.PrtStringVor).HasColumnName("cPrtStringVor").IsOptional().IsUnicode(false).HasColumnType("varchar");
      Property(x => x.PaymentOption).HasColumnName("cPaymentOption").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
      Property(x => x.Konto).HasColumnName("cKonto").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(32);
      Property(x => x.AusliefernVorZahlung).HasColumnName("nAusliefernVorZahlung").IsRequired().HasColumnType("intbool");
      Property(x => x.Prioritaet).HasColumnName("nPrioritaet").IsRequired().HasColumnType("tinyint");
      Property(x => x.MahnwesenAktiv).HasColumnName("nMahnwesenAktiv").IsRequired().HasColumnType("intbool");
      // Precision 28 with scale 14 keeps 14 digits after the decimal point, which leaves at most
      // 14 digits before it.
      Property(x => x.SkontoWert).HasColumnName("fSkontoWert").IsOptional().HasColumnType("decimal").HasPrecision(28, 14);
      Property(x => x.SkontoZeitraum).HasColumnName("nSkontoZeitraum").IsOptional().HasColumnType("int");
      // This row version works as an optimistic concurrency check on updates and deletes, as in
      // the other maps.
      Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
      Property(x => x.MatchingOptionen).HasColumnName("nMatchingOptionen").IsRequired().HasColumnType("tinyint");
      InitializePartial();
    }

    void InitializePartial()
    {
      // Each Sprachen entry must point to a payment method through its own ZahlungsArtId. Under
      // EF6 conventions, this required relationship turns on cascade delete from the payment
      // method to its entries.
      HasMany(x => x.Sprachen).WithRequired(x => x.ZahlungsArt).HasForeignKey(x => x.ZahlungsArtId);
      InitializePartial1_2();
    }

    void InitializePartial1_2()
    {
    }
  }
}
