/*
 * Maps an entity class onto the view vBuchhaltungsuebersichtRechnungPosition for Entity Framework
 * 6, setting the view name, an eight-column composite key, and each column's name, type and size.
 * The parameterless constructor supplies "Rechnung" as the schema, which is joined with a dot to
 * the view name.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
  using System; 
  using System.ComponentModel.DataAnnotations; 
  using System.ComponentModel.DataAnnotations.Schema; 
  using System.Data.Entity; 
  using System.Data.Entity.Infrastructure; 
  using Catel.Data; 
  using Torlenex.JTLWawi.JtlWawi1_0.Entities; 

	/// <summary>
	///   Configuration for the Rechnung.vBuchhaltungsuebersichtRechnungPosition Entity class.
	/// </summary>
	public class Rechnung_BuchhaltungsuebersichtRechnungPositionViewConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<Rechnung_BuchhaltungsuebersichtRechnungPositionView>
  	{
	public Rechnung_BuchhaltungsuebersichtRechnungPositionViewConfiguration()
    : this("Rechnung")
	{
	}

	public Rechnung_BuchhaltungsuebersichtRechnungPositionViewConfiguration(string schema)
	{
		    ToTable(schema + ".vBuchhaltungsuebersichtRechnungPosition");
            // Eight columns form the key, and six of them are values rather than identifiers. EF
            // therefore separates rows by the ids together with quantity, prices, tax, discount
            // and type. Rows equal in all eight columns map to one entity, and all of these
            // columns are required because key values cannot be null.
            HasKey(x => new { x.RechnungId,x.RechnungPositionId,x.Anzahl,x.VkBruttoGesamt,x.VkNettoGesamt,x.MwSt,x.Rabatt,x.Type });

            Property(x => x.RechnungId)
                .HasColumnName(@"kRechnung")
                .IsRequired()
                .HasColumnType("int");
            Property(x => x.RechnungPositionId)
                .HasColumnName(@"kRechnungPosition")
                .IsRequired()
                .HasColumnType("int");
            // ArtNr and Name are the only optional columns here and are left out of the key.
            Property(x => x.ArtNr)
                .HasColumnName(@"cArtNr")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(100);
            Property(x => x.Name)
                .HasColumnName(@"cName")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);
            // Each of the five decimal columns uses (25,13): up to 12 integer digits and 13
            // fraction digits, so 123456789012.1234567890123 is the widest value that fits.
            Property(x => x.Anzahl)
                .HasColumnName(@"fAnzahl")
                .IsRequired()
                .HasColumnType("decimal")
                .HasPrecision(25,13);
            Property(x => x.VkBruttoGesamt)
                .HasColumnName(@"fVKBruttoGesamt")
                .IsRequired()
                .HasColumnType("decimal")
                .HasPrecision(25,13);
            Property(x => x.VkNettoGesamt)
                .HasColumnName(@"fVKNettoGesamt")
                .IsRequired()
                .HasColumnType("decimal")
                .HasPrecision(25,13);
            Property(x => x.MwSt)
                .HasColumnName(@"fMwSt")
                .IsRequired()
                .HasColumnType("decimal")
                .HasPrecision(25,13);
            Property(x => x.Rabatt)
                .HasColumnName(@"fRabatt")
                .IsRequired()
                .HasColumnType("decimal")
                .HasPrecision(25,13);
            // tinyint holds 0 to 255, and EF6 pairs it with a byte property.
            Property(x => x.Type)
                .HasColumnName(@"nType")
                .IsRequired()
                .HasColumnType("tinyint");
        }
    }
}
