/*
 * Maps the VersandVorlage entity onto the tVersandVorlage table for Entity Framework 6. It sets
 * each column name, SQL type, length and whether the column may be null. The parameterless
 * constructor passes "dbo" to the schema constructor, so both build the same mapping and differ
 * only in the schema prefix.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

// VersandVorlage
namespace Torlenex.QuadeDor.QuadeDor1_0.Maps
{
    public class VersandVorlageConfiguration : EntityTypeConfiguration<VersandVorlage>
    {
        public VersandVorlageConfiguration()
            : this("dbo")
        {
        }

        public VersandVorlageConfiguration(string schema)
        {
            // The schema and table are joined with a dot. With the default this gives
            // "dbo.tVersandVorlage", which EF splits back into schema and table.
            ToTable(schema + ".tVersandVorlage");
            HasKey(x => x.VersandVorlageId);

            // With DatabaseGeneratedOption.None the database does not assign the key. Callers must
            // set VersandVorlageId before inserting, and EF sends that value unchanged.
            Property(x => x.VersandVorlageId).HasColumnName("kVersandVorlage").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.Name).HasColumnName("cName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Beschreibung).HasColumnName("cBeschreibung").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Standard).HasColumnName("nStandard").IsOptional().HasColumnType("tinyint");
            Property(x => x.Erstellt).HasColumnName("dErstellt").IsOptional().HasColumnType("nvarchar").HasMaxLength(24);
            Property(x => x.Trennzeichen).HasColumnName("cTrennzeichen").IsOptional().HasColumnType("nvarchar").HasMaxLength(4);
            Property(x => x.AbZeile).HasColumnName("nAbZeile").IsOptional().HasColumnType("int");
            Property(x => x.IntKey).HasColumnName("nIntKey").IsOptional().HasColumnType("int");
            Property(x => x.LieferscheinNr).HasColumnName("nLieferscheinNr").IsOptional().HasColumnType("int");
            Property(x => x.Versandt).HasColumnName("nVersandt").IsOptional().HasColumnType("int");
            Property(x => x.Identcode).HasColumnName("nIdentcode").IsOptional().HasColumnType("int");
            Property(x => x.VersandInfo).HasColumnName("nVersandInfo").IsOptional().HasColumnType("int");
            Property(x => x.Reserved).HasColumnName("nReserved").IsOptional().HasColumnType("int");
            Property(x => x.DateFormat).HasColumnName("cDateFormat").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.LogistikId).HasColumnName("kLogistik").IsOptional().HasColumnType("int");
            // A row version is checked as a concurrency token on updates and deletes, and a
            // mismatch makes SaveChanges throw DbUpdateConcurrencyException. Because it is
            // computed, EF reads it back after a write instead of sending it.
            Property(x => x.Rowversion).IsRequired().IsFixedLength().IsRowVersion().HasMaxLength(8).HasColumnName("bRowversion").HasColumnType("timestamp").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }

}
