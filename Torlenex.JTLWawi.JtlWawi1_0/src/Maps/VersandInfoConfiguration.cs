/*
 * Maps the VersandInfo entity onto the tVersandInfo table with the Entity Framework fluent API.
 * The key is kBestellung, three columns are nullable, and a rowversion drives optimistic
 * concurrency. The parameterless constructor only passes the default schema to the schema
 * constructor, which does all the mapping.
 */
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class VersandInfoConfiguration : EntityTypeConfiguration<VersandInfo>
    {
        public VersandInfoConfiguration()
            : this("dbo")
        {
        }
        
        public VersandInfoConfiguration(string schema)
        {
            ToTable(schema + ".tVersandInfo");
            // The key is not generated by the database (see below), so each insert must supply its
            // own kBestellung value.
            HasKey(x => x.BestellungId);

            Property(x => x.BestellungId).HasColumnName("kBestellung").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None);
            Property(x => x.AnzahlVersendetePakete).HasColumnName("nAnzahlVersendetePakete").IsOptional().HasColumnType("int");
            Property(x => x.AnzahlPakete).HasColumnName("nAnzahlPakete").IsOptional().HasColumnType("int");
            Property(x => x.Versanddatum).HasColumnName("dVersanddatum").IsOptional().HasColumnType("datetime");
            // EF never writes this value. It reads it back after saves and adds it to the WHERE
            // clause of updates and deletes, so a row changed elsewhere makes the save fail with a
            // concurrency exception.
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Computed);
        }
    }
}
