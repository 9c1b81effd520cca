/*
 * Maps Lizenzlog to tLizenzlog, an identity-keyed table with a required type code, optional Aufruf
 * and Log text and an optional date. No rowversion column is mapped.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;


namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
  public class LizenzlogConfiguration : EntityTypeConfiguration<Lizenzlog>
  {
    public LizenzlogConfiguration() : this("dbo")
    {
    }

    public LizenzlogConfiguration(string schema)
    {
      ToTable(schema + ".tLizenzlog");
      HasKey(x => x.LizenzlogId);


      // Properties
      Property(x => x.LizenzlogId)
          .HasColumnName(@"kLizenzlog")
          .IsRequired()
          .HasColumnType("int")
          .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);

      // SQL tinyint holds only 0 to 255, so every type code must fit that range.
      Property(x => x.Typ)
          .HasColumnName(@"nTyp")
          .IsRequired()
          .HasColumnType("tinyint");

      Property(x => x.Aufruf)
          .HasColumnName(@"cAufruf")
          .IsOptional()
          .HasColumnType("nvarchar")
          .HasMaxLength(255);

      // No maximum length is set for Log, unlike Aufruf above, which is limited to 255 characters.
      Property(x => x.Log)
          .HasColumnName(@"cLog")
          .IsOptional()
          .HasColumnType("nvarchar");

      Property(x => x.Datum)
          .HasColumnName(@"dDatum")
          .IsOptional()
          .HasColumnType("datetime");
    }
  }
}
