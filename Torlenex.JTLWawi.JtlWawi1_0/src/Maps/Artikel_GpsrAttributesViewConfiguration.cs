/*
 * Maps the vGpsrAttributes view onto a read model for Entity Framework 6. The model holds an
 * article number plus two parallel groups of address and contact columns, prefixed Hersteller and
 * Person. The key is composite because the view declares none. Every column except the two key
 * parts is optional, so missing data arrives as null.
 */
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.ComponentModel.DataAnnotations.Schema;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Artikel_GpsrAttributesViewConfiguration : EntityTypeConfiguration<Artikel_GpsrAttributesView>
    {

        public Artikel_GpsrAttributesViewConfiguration() : this("Artikel")
        {
        }
        
        /// <summary>
        /// The schema string is joined with ".vGpsrAttributes" as given: the default constructor
        /// yields "Artikel.vGpsrAttributes", and a null schema would give ".vGpsrAttributes".
        /// </summary>
        public Artikel_GpsrAttributesViewConfiguration(string schema)
        {
            ToTable(schema + ".vGpsrAttributes");
            // ArtikelId and ArtNr together identify a row, and rows repeating both values would be
            // materialised as one instance.
            HasKey(x => new { x.ArtikelId, x.ArtNr });
            
            Property(x => x.ArtikelId).HasColumnName("kArtikel").IsRequired().HasColumnType("int");
            Property(x => x.ArtNr).HasColumnName("cArtNr").IsRequired().HasColumnType("nvarchar").HasMaxLength(100);
            // These column names match the property names exactly. Most nvarchar columns here
            // carry no maximum length, unlike the ISO codes and person name parts below.
            Property(x => x.HerstellerName).HasColumnName("HerstellerName").IsOptional().HasColumnType("nvarchar");
            Property(x => x.HerstellerStreet).HasColumnName("HerstellerStreet").IsOptional().HasColumnType("nvarchar");
            Property(x => x.HerstellerHouseNr).HasColumnName("HerstellerHouseNr").IsOptional().HasColumnType("nvarchar");
            Property(x => x.HerstellerPostCode).HasColumnName("HerstellerPostCode").IsOptional().HasColumnType("nvarchar");
            Property(x => x.HerstellerCity).HasColumnName("HerstellerCity").IsOptional().HasColumnType("nvarchar");
            Property(x => x.HerstellerState).HasColumnName("HerstellerState").IsOptional().HasColumnType("nvarchar");
            // The ISO code columns are capped at 11 characters for the state code and 5 for the
            // country code.
            Property(x => x.HerstellerStateIso).HasColumnName("HerstellerStateIso").IsOptional().HasColumnType("nvarchar").HasMaxLength(11);
            Property(x => x.HerstellerCountry).HasColumnName("HerstellerCountry").IsOptional().HasColumnType("nvarchar");
            Property(x => x.HerstellerCountryIso2).HasColumnName("HerstellerCountryIso2").IsOptional().HasColumnType("nvarchar").HasMaxLength(5);
            Property(x => x.HerstellerEmail).HasColumnName("HerstellerEmail").IsOptional().HasColumnType("nvarchar");
            Property(x => x.HerstellerHomepage).HasColumnName("HerstellerHomepage").IsOptional().HasColumnType("nvarchar");
            // The Person group mirrors the Hersteller block field for field, adding separate first
            // and last name columns.
            Property(x => x.PersonName).HasColumnName("PersonName").IsOptional().HasColumnType("nvarchar");
            // The first name is limited to 50 characters and the last name to 250, while
            // PersonName has no limit set.
            Property(x => x.PersonFirstName).HasColumnName("PersonFirstName").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
            Property(x => x.PersonLastName).HasColumnName("PersonLastName").IsOptional().HasColumnType("nvarchar").HasMaxLength(250);
            Property(x => x.PersonStreet).HasColumnName("PersonStreet").IsOptional().HasColumnType("nvarchar");
            Property(x => x.PersonHouseNr).HasColumnName("PersonHouseNr").IsOptional().HasColumnType("nvarchar");
            Property(x => x.PersonPostCode).HasColumnName("PersonPostCode").IsOptional().HasColumnType("nvarchar");
            Property(x => x.PersonCity).HasColumnName("PersonCity").IsOptional().HasColumnType("nvarchar");
            Property(x => x.PersonState).HasColumnName("PersonState").IsOptional().HasColumnType("nvarchar");
            Property(x => x.PersonStateIso).HasColumnName("PersonStateIso").IsOptional().HasColumnType("nvarchar").HasMaxLength(11);
            Property(x => x.PersonCountry).HasColumnName("PersonCountry").IsOptional().HasColumnType("nvarchar");
            Property(x => x.PersonCountryIso2).HasColumnName("PersonCountryIso2").IsOptional().HasColumnType("nvarchar").HasMaxLength(5);
            Property(x => x.PersonEmail).HasColumnName("PersonEmail").IsOptional().HasColumnType("nvarchar");
            Property(x => x.PersonHomepage).HasColumnName("PersonHomepage").IsOptional().HasColumnType("nvarchar");
        }
    }
}
