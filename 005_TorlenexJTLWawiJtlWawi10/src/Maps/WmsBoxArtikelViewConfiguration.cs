// ReSharper disable ConvertToLambdaExpression

using System.Linq.Expressions;
using System.Security.Cryptography.X509Certificates;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using System.Data.Entity.Infrastructure.Annotations;
using System.Data.SqlTypes;

using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // WmsBoxArtikelView
    public class WmsBoxArtikelViewConfiguration : EntityTypeConfiguration<WmsBoxArtikelView>
    {
        public WmsBoxArtikelViewConfiguration()
            : this("dbo")
        {
        }

        public WmsBoxArtikelViewConfiguration(string schema)
        {
            // The schema and view name are joined with a dot into one name, so the default
            // constructor maps dbo.vWMSBoxArtikel. Entity Framework splits that name back into
            // schema and object name at the dot.
            ToTable($"{schema}.vWMSBoxArtikel");

            // A view has no primary key of its own, so the five required columns together act as
            // the key. Each row must differ from the others in at least one of them, because
            // within a context Entity Framework materializes rows with equal key values as one
            // entity. Two rows that share article, LHM, article number, a total quantity of 5 and
            // Sperre 0 would be read as the same object.
            HasKey(x => new {x.ArtikelId, x.LhmId, x.ArtNr, x.AnzahlGes, x.Sperre}); 
   
            Property(x => x.ArtikelId).HasColumnName(@"kArtikel").IsRequired().HasColumnType("int");
            Property(x => x.LhmId).HasColumnName(@"kLHM").IsRequired().HasColumnType("int");
            Property(x => x.Lhmid).HasColumnName(@"cLHMID").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
            Property(x => x.WarenlagerPlatzId).HasColumnName(@"kWarenlagerPlatz").IsOptional().HasColumnType("int");
            Property(x => x.BestellNr).HasColumnName(@"cBestellNr").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
            Property(x => x.BestellungId).HasColumnName(@"kBestellung").IsOptional().HasColumnType("int");
            Property(x => x.BestellungDerLhmId).HasColumnName(@"kBestellungDerLHM").IsOptional().HasColumnType("int");
            Property(x => x.ArtNr).HasColumnName(@"cArtNr").IsRequired().HasColumnType("nvarchar").HasMaxLength(100);
            Property(x => x.Name).HasColumnName(@"cName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Barcode).HasColumnName(@"cBarcode").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.LhmStatusId).HasColumnName(@"kLHMStatus").IsOptional().HasColumnType("int");
            // Precision 38 with scale 6 leaves 32 digits before the decimal point and six after
            // it.
            Property(x => x.AnzahlGes).HasColumnName(@"fAnzahlGes").IsRequired().HasColumnType("decimal").HasPrecision(38, 6);
            // Precision 38 with scale 13 leaves 25 integer digits. The next column keeps scale 13
            // but has only 25 digits in all, so it holds values with at most 12 integer digits,
            // that is below 1,000,000,000,000.
            Property(x => x.AnzahlInBox).HasColumnName(@"fAnzahlInBox").IsOptional().HasColumnType("decimal").HasPrecision(38, 13);
            Property(x => x.AnzahlAuftrag).HasColumnName(@"fAnzahlAuftrag").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Sperre).HasColumnName(@"nSperre").IsRequired().HasColumnType("tinyint");
            Property(x => x.Erstellt).HasColumnName(@"dErstellt").IsOptional().HasColumnType("datetime");
            Property(x => x.Bezahlt).HasColumnName(@"dBezahlt").IsOptional().HasColumnType("datetime");
            Property(x => x.Strasse).HasColumnName(@"cStrasse").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Ort).HasColumnName(@"cOrt").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Plz).HasColumnName(@"cPLZ").IsOptional().HasColumnType("nvarchar").HasMaxLength(24);
            Property(x => x.Land).HasColumnName(@"cLand").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.VersName).HasColumnName(@"cVersName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.LogistikName).HasColumnName(@"cLogistikName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Einheit).HasColumnName(@"cEinheit").IsOptional().HasColumnType("nvarchar").HasMaxLength(259);

        }
    }

}
// </auto-generated>
