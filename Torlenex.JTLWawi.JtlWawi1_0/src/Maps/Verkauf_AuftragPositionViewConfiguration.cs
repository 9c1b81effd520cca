/*
 * Maps the sales order position view to its entity for Entity Framework 6, binding each property
 * to a column with its SQL type, length or precision, and whether it is required. The schema is
 * chosen in the constructor and combined with the view name. The parameterless constructor
 * supplies a default schema. Because a view has no primary key of its own, EF is given a composite
 * key built from many required columns. EF treats two rows as the same entity only when every one
 * of those key values matches.
 */
using System;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;  

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Verkauf_AuftragPositionViewConfiguration : EntityTypeConfiguration<Verkauf_AuftragPositionView> 
    {
    	/// <summary>
    	/// Chains to the schema constructor, so the mapping resolves to "Verkauf.vAuftragPosition".
    	/// </summary>
    	public Verkauf_AuftragPositionViewConfiguration() : this("Verkauf")
    	{
    	}
    
        public Verkauf_AuftragPositionViewConfiguration(string schema)
        {
            // The schema and name are joined with a dot into one string, which EF6 splits back
            // into schema and object name; schema "Archiv" would give "Archiv.vAuftragPosition".
            ToTable($"{schema}.vAuftragPosition");

            // Every key member is a required column; nullable columns such as ArtikelId are left
            // out. Rowversion is included, so an entity's key changes whenever the database bumps
            // that row's version.
            HasKey(x => new { x.AuftragPositionId, x.AuftragId, x.Reserviert,x.Anzahl,x.EkNetto,x.VkNetto,x.Rabatt,x.MwSt,x.Sort,x.Type,x.HatUpload,x.Faktor, x.Rowversion });
            // Identity tells EF the database assigns this value: it is not sent on insert and is
            // read back afterwards.
            Property(x => x.AuftragPositionId).HasColumnName("kAuftragPosition").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);
            Property(x => x.ArtikelId).HasColumnName("kArtikel").IsOptional().HasColumnType("int");
            Property(x => x.AuftragId).HasColumnName("kAuftrag").IsRequired().HasColumnType("int");
            Property(x => x.ArtNr).HasColumnName("cArtNr").IsOptional().HasColumnType("nvarchar").HasMaxLength(100);
            Property(x => x.Reserviert).HasColumnName("nReserviert").IsRequired().HasColumnType("bit");
            Property(x => x.Name).HasColumnName("cName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Hinweis).HasColumnName("cHinweis").IsOptional().HasColumnType("nvarchar").HasMaxLength(2000);
            // decimal(25,13) keeps 13 digits after the point and 12 before it, so the largest
            // magnitude is just under 10^12, e.g. 999999999999.9999999999999.
            Property(x => x.Anzahl).HasColumnName("fAnzahl").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.EkNetto).HasColumnName("fEkNetto").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.VkNetto).HasColumnName("fVkNetto").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.Rabatt).HasColumnName("fRabatt").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.MwSt).HasColumnName("fMwSt").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.Sort).HasColumnName("nSort").IsRequired().HasColumnType("int");
            Property(x => x.NameStandard).HasColumnName("cNameStandard").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.SteuerklasseId).HasColumnName("kSteuerklasse").IsOptional().HasColumnType("int");
            // A tinyint column holds only 0 to 255.
            Property(x => x.Type).HasColumnName("nType").IsRequired().HasColumnType("tinyint");
            Property(x => x.Einheit).HasColumnName("cEinheit").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.HatUpload).HasColumnName("nHatUpload").IsRequired().HasColumnType("bit");
            Property(x => x.KonfigVaterId).HasColumnName("kKonfigVater").IsOptional().HasColumnType("int");
            Property(x => x.KonfigItemId).HasColumnName("kKonfigItem").IsOptional().HasColumnType("int");
            Property(x => x.AmazonBestellungPosId).HasColumnName("kAmazonBestellungPos").IsOptional().HasColumnType("int");
            Property(x => x.AuftragStuecklisteId).HasColumnName("kAuftragStueckliste").IsOptional().HasColumnType("int");
            Property(x => x.EbayTransactionId).HasColumnName("kEbayTransaction").IsOptional().HasColumnType("int");
            Property(x => x.Faktor).HasColumnName("fFaktor").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            // Eight-byte timestamp marked as row version: EF uses it as a concurrency token in
            // UPDATE/DELETE WHERE clauses and, being Computed, never writes it but reads it back
            // after saving.
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Computed);
            Property(x => x.SteuerschluesselId).HasColumnName("kSteuerschluessel").IsOptional().HasColumnType("int");
            // Unlike the other amounts, the two fixed gross/net totals are optional, so rows may
            // carry NULL here.
            Property(x => x.WertBruttoGesamtFixiert).HasColumnName("fWertBruttoGesamtFixiert").IsOptional().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.WertNettoGesamtFixiert).HasColumnName("fWertNettoGesamtFixiert").IsOptional().HasColumnType("decimal").HasPrecision(25,13);
        }
    }
}
