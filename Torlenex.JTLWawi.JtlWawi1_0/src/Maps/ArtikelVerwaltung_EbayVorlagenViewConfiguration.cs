/*
 * Maps the ArtikelVerwaltung_EbayVorlagenView entity onto the view vEbayVorlagen for Entity
 * Framework 6. Its key is ArtikelId, and it has one optional int count column.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps 
{
    // ArtikelVerwaltung_EbayVorlagenView
    public class ArtikelVerwaltung_EbayVorlagenViewConfiguration : EntityTypeConfiguration<ArtikelVerwaltung_EbayVorlagenView>
    {
        public ArtikelVerwaltung_EbayVorlagenViewConfiguration() : this("ArtikelVerwaltung") {}

        public ArtikelVerwaltung_EbayVorlagenViewConfiguration(string schema) 
        {
            ToTable(schema + ".vEbayVorlagen");
            // A view has no key of its own, so EF needs one declared here; rows that share a
            // kArtikel would be materialized as one tracked instance.
            HasKey(x => x.ArtikelId);

            // Properties

            Property(x => x.ArtikelId).HasColumnName(@"kArtikel").IsRequired().HasColumnType("int");
            Property(x => x.AnzahlVorlagen).HasColumnName(@"AnzahlVorlagen").IsOptional().HasColumnType("int");
        }
    }

}
