/*
 * Maps Lizenz to tLizenz, which holds two text ids of up to 32 characters, two binary columns,
 * dates and two counters. The key combines five columns, including the rowversion and both
 * counters, so an entity matches a row only when all five values agree.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;


namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
  public class LizenzConfiguration : EntityTypeConfiguration<Lizenz>
  {
    public LizenzConfiguration() : this("dbo")
    {
    }

    public LizenzConfiguration(string schema)
    {
      ToTable(schema + ".tLizenz");
      // For a composite key, Entity Framework uses the order of this anonymous type, so DbSet.Find
      // takes AuthId, Rowversion, LetzteAktualisierung, AktualisierungsZaehler and
      // AktualisierungsSperrZaehler in that order.
      HasKey(x => new { x.AuthId, x.Rowversion, x.LetzteAktualisierung, x.AktualisierungsZaehler, x.AktualisierungsSperrZaehler });


      // Properties
      Property(x => x.AuthId)
          .HasColumnName(@"cAuthId")
          .IsRequired()
          .HasColumnType("nvarchar")
          .HasMaxLength(32);

      Property(x => x.AuthToken)
          .HasColumnName(@"cAuthToken")
          .IsOptional()
          .HasColumnType("nvarchar")
          .HasMaxLength(32);

      // No maximum length is set for Lizenzen, while Signatur below is capped at 1024 bytes.
      Property(x => x.Lizenzen)
          .HasColumnName(@"bLizenzen")
          .IsOptional()
          .HasColumnType("varbinary");

      Property(x => x.Signatur)
          .HasColumnName(@"bSignatur")
          .IsOptional()
          .HasColumnType("varbinary")
          .HasMaxLength(1024);

      Property(x => x.Datum)
          .HasColumnName(@"dDatum")
          .IsOptional()
          .HasColumnType("datetime");

      // Rowversion is both part of the key and a database-computed concurrency token, refreshed by
      // SQL Server on every insert and update.
      Property(x => x.Rowversion)
          .HasColumnName(@"bRowversion")
          .IsRequired()
          .IsFixedLength()
          .HasColumnType("timestamp")
          .HasMaxLength(8)
          .IsRowVersion()
          .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);

      Property(x => x.LetzteAktualisierung)
          .HasColumnName(@"dLetzteAktualisierung")
          .IsRequired()
          .HasColumnType("datetime");

      Property(x => x.AktualisierungsZaehler)
          .HasColumnName(@"nAktualisierungsZaehler")
          .IsRequired()
          .HasColumnType("int");

      Property(x => x.AktualisierungsSperrZaehler)
          .HasColumnName(@"nAktualisierungsSperrZaehler")
          .IsRequired()
          .HasColumnType("int");
    }
  }
}
