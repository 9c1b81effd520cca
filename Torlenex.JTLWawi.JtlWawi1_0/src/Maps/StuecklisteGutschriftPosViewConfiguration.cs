/*
 * Maps the StuecklisteGutschriftPosView entity onto the view vStuecklisteGutschriftPos for Entity
 * Framework 6, in schema "dbo" unless the second constructor is given another schema.
 */
using System.Data.Entity.ModelConfiguration;

using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class StuecklisteGutschriftPosViewConfiguration : EntityTypeConfiguration<StuecklisteGutschriftPosView>
    {
        public StuecklisteGutschriftPosViewConfiguration() : this("dbo")
        {
        }

        public StuecklisteGutschriftPosViewConfiguration(string schema)
        {
            ToTable(schema + ".vStuecklisteGutschriftPos");
            // kGutschriftPos is the only key, so view rows that share one value come back as the
            // same tracked entity.
            HasKey(x => x.GutschriftPosId);

            Property(x => x.GutschriftPosId).HasColumnName("kGutschriftPos").IsRequired().HasColumnType("int");
            Property(x => x.ArtikelId).HasColumnName("kArtikel").IsOptional().HasColumnType("int");
            Property(x => x.Anzahl).HasColumnName("fAnzahl").IsOptional().HasColumnType("decimal").HasPrecision(38, 13);
        }
    }
}
