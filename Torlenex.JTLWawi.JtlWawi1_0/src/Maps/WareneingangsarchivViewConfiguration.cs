/*
 * Maps vWareneingangsarchiv through ToTable and exposes receipt, article, warehouse, storage
 * place, order, supplier, user and batch data as flat scalar columns. Entity Framework needs a key
 * for every entity, so rows are identified by the combination of receipt id, quantity and unit
 * purchase price. No relationships and no row version are configured, and no partial hook follows
 * the mapping.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // vWareneingangsarchiv
    public class WareneingangsarchivViewConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.WareneingangsarchivView>
    {
        public WareneingangsarchivViewConfiguration()
            : this("dbo")
        {
        }
 
        public WareneingangsarchivViewConfiguration(string schema)
        {
            ToTable(schema + ".vWareneingangsarchiv");
            // All three key columns are configured as non-nullable below, and rows that share all
            // three values materialize as the same entity instance.
            HasKey(x => new { x.WarenLagerEingangId, x.Anzahl, x.EkEinzel }); // Composite primary key

            Property(x => x.WarenLagerEingangId).HasColumnName("kWarenLagerEingang").IsRequired().HasColumnType("int");
            Property(x => x.Erstellt).HasColumnName("dErstellt").IsOptional().HasColumnType("datetime");
            Property(x => x.LiefArtNr).HasColumnName("cLiefArtNr").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Artikelname).HasColumnName("cArtikelname").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Artikelnummer).HasColumnName("cArtikelnummer").IsOptional().HasColumnType("nvarchar").HasMaxLength(100);
            Property(x => x.WarenLagerId).HasColumnName("kWarenLager").IsOptional().HasColumnType("int");
            Property(x => x.WarenLager).HasColumnName("cWarenLager").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.WarenLagerPlatzId).HasColumnName("kWarenLagerPlatz").IsOptional().HasColumnType("int");
            Property(x => x.WarenLagerPlatz).HasColumnName("cWarenLagerPlatz").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
            Property(x => x.EigeneBestellnummer).HasColumnName("cEigeneBestellnummer").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Fremdbelegnummer).HasColumnName("cFremdbelegnummer").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // No maximum length is set here, so this column carries no length facet, unlike the
            // other text columns.
            Property(x => x.Bestellkommentar).HasColumnName("cBestellkommentar").IsOptional().HasColumnType("nvarchar");
            // IsUnicode(false) makes Entity Framework treat Benutzername as varchar rather than
            // nvarchar in queries and parameters.
            Property(x => x.Benutzername).HasColumnName("cBenutzername").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            // Quantity and unit price use decimal(25,13), which allows up to 12 integer and 13
            // fractional digits, and both also serve as key parts.
            Property(x => x.Anzahl).HasColumnName("fAnzahl").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.EkEinzel).HasColumnName("fEKEinzel").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.LieferantFirma).HasColumnName("cLieferantFirma").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.LieferscheinNr).HasColumnName("cLieferscheinNr").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.ChargenNr).HasColumnName("cChargenNr").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Mhd).HasColumnName("dMHD").IsOptional().HasColumnType("datetime");
            Property(x => x.GeliefertAm).HasColumnName("dGeliefertAm").IsOptional().HasColumnType("datetime");
        }
    }

}
