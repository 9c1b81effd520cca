/*
 * Maps the AnfangsNr entity to the tAnfangsNr table for Entity Framework 6. The table has sixteen
 * optional text columns of at most ten characters, in Pre/Post pairs, plus a rowversion that the
 * server maintains. The parameterless constructor passes "dbo" to the schema constructor, which
 * sets the table, the key and every column in one pass.
 */
using System.Data.Entity.Infrastructure;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class AnfangsNrConfiguration : EntityTypeConfiguration<AnfangsNr>
    {
        public AnfangsNrConfiguration()
            : this("dbo")
        {
        }
    
        /// <summary>
        /// The schema is joined to the table name with a dot, so passing "sales" maps the entity to
        /// "sales.tAnfangsNr".
        /// </summary>
        public AnfangsNrConfiguration(string schema)
        {
            ToTable(schema + ".tAnfangsNr");
            // The rowversion column is the only key, so entity identity and Find() both go through
            // the eight-byte timestamp value.
            HasKey(x => x.Rowversion);
    
            // Each text column is nullable, and EF validation on SaveChanges rejects a value
            // longer than ten characters before any SQL is sent.
            Property(x => x.RPre).HasColumnName("sRPre").IsOptional().HasColumnType("nvarchar").HasMaxLength(10);
            Property(x => x.RPost).HasColumnName("sRPost").IsOptional().HasColumnType("nvarchar").HasMaxLength(10);
            Property(x => x.GPre).HasColumnName("sGPre").IsOptional().HasColumnType("nvarchar").HasMaxLength(10);
            Property(x => x.GPost).HasColumnName("sGPost").IsOptional().HasColumnType("nvarchar").HasMaxLength(10);
            Property(x => x.APre).HasColumnName("sAPre").IsOptional().HasColumnType("nvarchar").HasMaxLength(10);
            Property(x => x.APost).HasColumnName("sAPost").IsOptional().HasColumnType("nvarchar").HasMaxLength(10);
            Property(x => x.AnPre).HasColumnName("sAnPre").IsOptional().HasColumnType("nvarchar").HasMaxLength(10);
            Property(x => x.AnPost).HasColumnName("sAnPost").IsOptional().HasColumnType("nvarchar").HasMaxLength(10);
            Property(x => x.ArtPre).HasColumnName("sArtPre").IsOptional().HasColumnType("nvarchar").HasMaxLength(10);
            Property(x => x.ArtPost).HasColumnName("sArtPost").IsOptional().HasColumnType("nvarchar").HasMaxLength(10);
            Property(x => x.KPre).HasColumnName("sKPre").IsOptional().HasColumnType("nvarchar").HasMaxLength(10);
            Property(x => x.KPost).HasColumnName("sKPost").IsOptional().HasColumnType("nvarchar").HasMaxLength(10);
            Property(x => x.BPre).HasColumnName("sBPre").IsOptional().HasColumnType("nvarchar").HasMaxLength(10);
            Property(x => x.BPost).HasColumnName("sBPost").IsOptional().HasColumnType("nvarchar").HasMaxLength(10);
            Property(x => x.PPre).HasColumnName("sPPre").IsOptional().HasColumnType("nvarchar").HasMaxLength(10);
            Property(x => x.PPost).HasColumnName("sPPost").IsOptional().HasColumnType("nvarchar").HasMaxLength(10);
            // As a computed concurrency token, EF never writes this column and reads the new value
            // back after each insert or update. The original value goes into the WHERE clause of
            // updates and deletes, so if another writer changed the row, SaveChanges throws
            // DbUpdateConcurrencyException.
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Computed);
        }
    }
}
