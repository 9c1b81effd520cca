/*
 * Maps the Inetzahlungsinfo entity onto the tinetzahlungsinfo table for Entity Framework 6 code
 * first, setting the table name, a composite key, column names, SQL types, lengths and
 * nullability. bRowversion is set up as the optimistic concurrency token. The parameterless
 * constructor chains to the schema constructor with dbo, so both build the same mapping. Either
 * one takes effect only once the instance is added to a model builder's configurations.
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
    // Inetzahlungsinfo
    public class InetzahlungsinfoConfiguration : EntityTypeConfiguration<Inetzahlungsinfo>
    {
        public InetzahlungsinfoConfiguration()
            : this("dbo")
        {
        }
    
        public InetzahlungsinfoConfiguration(string schema)
        {
            // The schema and table are joined with a dot, and EF6 splits a name such as
            // dbo.tinetzahlungsinfo back into schema and table.
            ToTable(schema + ".tinetzahlungsinfo");
            // The key leaves out the rowversion column, so a tracked instance keeps its identity
            // across updates that change bRowversion.
            HasKey(x => new { x.InetZahlungsInfoId, x.ShopId });
            // Because the key is composite, EF6 does not treat this int as an identity column by
            // convention. Both InetZahlungsInfoId and ShopId must be set before insert, and EF
            // sends them as given.
            Property(x => x.InetZahlungsInfoId).HasColumnName(@"kInetZahlungsInfo").IsRequired().HasColumnType("int");
            Property(x => x.InetBestellungId).HasColumnName(@"kInetBestellung").IsOptional().HasColumnType("int");
            Property(x => x.BankName).HasColumnName(@"cBankName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Blz).HasColumnName(@"cBLZ").IsOptional().HasColumnType("nvarchar").HasMaxLength(32);
            Property(x => x.KontoNr).HasColumnName(@"cKontoNr").IsOptional().HasColumnType("nvarchar").HasMaxLength(32);
            Property(x => x.KartenNr).HasColumnName(@"cKartenNr").IsOptional().HasColumnType("nvarchar").HasMaxLength(32);
            Property(x => x.Gueltigkeit).HasColumnName(@"cGueltigkeit").IsOptional().HasColumnType("nvarchar").HasMaxLength(12);
            Property(x => x.Cvv).HasColumnName(@"cCVV").IsOptional().HasColumnType("nvarchar").HasMaxLength(4);
            Property(x => x.KartenTyp).HasColumnName(@"cKartenTyp").IsOptional().HasColumnType("nvarchar").HasMaxLength(32);
            Property(x => x.Inhaber).HasColumnName(@"cInhaber").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.BestellungId).HasColumnName(@"kBestellung").IsOptional().HasColumnType("int");
            Property(x => x.ShopId).HasColumnName(@"kShop").IsRequired().HasColumnType("int");
            // HasMaxLength sets the nvarchar size and is also checked by DbContext validation on
            // SaveChanges, so a 40-character Iban is rejected against the limit of 32.
            Property(x => x.Iban).HasColumnName(@"cIBAN").IsOptional().HasColumnType("nvarchar").HasMaxLength(32);
            Property(x => x.Bic).HasColumnName(@"cBIC").IsOptional().HasColumnType("nvarchar").HasMaxLength(32);
            // IsRowVersion adds the original bRowversion to the WHERE clause of updates and
            // deletes, so a row changed elsewhere matches nothing and SaveChanges throws
            // DbUpdateConcurrencyException. Computed makes EF read the new value back after each
            // save.
            Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }
}
