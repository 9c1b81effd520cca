/*
 * Maps the PreiskalkulationLogbuch entity onto the table tPreiskalkulationLogbuch for Entity
 * Framework 6, setting the column name, SQL type, length and nullability of each property. The
 * parameterless constructor forwards "dbo" to the schema constructor, so all mapping rules live in
 * one place.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class PreiskalkulationLogbuchConfiguration : EntityTypeConfiguration<PreiskalkulationLogbuch>
    {
        public PreiskalkulationLogbuchConfiguration()
            :this("dbo")
        {
        }
    
        public PreiskalkulationLogbuchConfiguration(string schema)
        {
            // The schema is joined with a dot, so passing "audit" maps to
            // audit.tPreiskalkulationLogbuch, and EF splits that name into schema and table.
            ToTable(schema + ".tPreiskalkulationLogbuch");
            HasKey(x => x.LogbuchId);
            // Identity means the database assigns kLogbuch on insert and EF reads it back
            // afterwards.
            Property(x => x.LogbuchId).HasColumnName("kLogbuch").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.Plattform).HasColumnName("cPlattform").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            Property(x => x.Kategorie).HasColumnName("cKategorie").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(30);
            Property(x => x.Betreff).HasColumnName("cBetreff").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            Property(x => x.Log).HasColumnName("cLog").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            Property(x => x.Zeit).HasColumnName("dZeit").IsOptional().HasColumnType("datetime");
            Property(x => x.Artikel).HasColumnName("cArtikel").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            Property(x => x.ArtNr).HasColumnName("cArtNr").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            Property(x => x.USerId).HasColumnName("kUSer").IsOptional().HasColumnType("int");
            // The server computes this row version, and EF puts its original value in the WHERE
            // clause of updates and deletes. If another writer changed the row after it was
            // loaded, the save fails with a concurrency exception instead of overwriting that
            // change.
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }
}
