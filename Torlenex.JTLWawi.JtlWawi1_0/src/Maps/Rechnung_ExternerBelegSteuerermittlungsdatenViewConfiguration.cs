/*
 * Maps an entity onto the view vExternerBelegSteuerermittlungsdaten using the Entity Framework 6
 * fluent API, with the same constructor pattern as the table mappings. The parameterless
 * constructor passes "Rechnung" to the schema constructor, which does all the mapping. The view
 * has no primary key, so twelve columns together form the entity key. KundeUstId, ReverseCharge,
 * ArtikelId and WarengruppeId are mapped as optional, and no relationships are configured here.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using System.Data.Linq.Mapping;
using System.Diagnostics.CodeAnalysis;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.Linq.Expressions;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{    
    //  Table Rechnung.vExternerBelegSteuerermittlungsdaten
	//  Property [ExternerBelegId] is PK
    /// <summary>
    /// The configuration for the entity <see cref="Rechnung_ExternerBelegSteuerermittlungsdatenView"/>.
    /// </summary>
    public class Rechnung_ExternerBelegSteuerermittlungsdatenViewConfiguration : EntityTypeConfiguration<Rechnung_ExternerBelegSteuerermittlungsdatenView>
    {
        //Default Constructor
        public Rechnung_ExternerBelegSteuerermittlungsdatenViewConfiguration()
            : this("Rechnung")
        {
        }
         
        /// <summary>
        /// No key is database-generated here; every key value comes from the view's rows.
        /// </summary>
        public Rechnung_ExternerBelegSteuerermittlungsdatenViewConfiguration(string schema)
        {
            // ToTable receives the view name like a table name; with the default schema it becomes
            // Rechnung.vExternerBelegSteuerermittlungsdaten.
            this.ToTable(schema + @".vExternerBelegSteuerermittlungsdaten");

           // PK
            this.HasKey(x => new { x.ExternerBelegId, x.ExternerBelegPositionId, x.FirmaId, x.VersandlandIso, x.RechnungsLandIso, x.RechnungBundesland, x.LieferlandIso, x.LieferbundesLand, x.Positionstyp, x.MwStSatz, x.Position, x.Belegnr });    

            // Table & Column Mappings
            this.Property(x => x.ExternerBelegId).HasColumnName(@"kExternerBeleg").IsRequired().HasColumnType("int"); // PK
            // EF identifies a row by all twelve key columns together. In tracked queries, two rows
            // equal in every one of them map to a single entity instance, even if their optional
            // columns differ.
            this.Property(x => x.ExternerBelegPositionId).HasColumnName(@"kExternerBelegPosition").IsRequired().HasColumnType("int"); // PK
            this.Property(x => x.FirmaId).HasColumnName(@"kFirma").IsRequired().HasColumnType("int"); // PK
            // nchar(2) key column: SQL Server pads shorter values with a space, and the padded
            // value read back is what forms the key.
            this.Property(x => x.VersandlandIso).HasColumnName(@"cVersandlandIso").IsRequired().IsFixedLength().HasColumnType("nchar").HasMaxLength(2); // PK
            this.Property(x => x.KundeUstId).HasColumnName(@"cKundeUstId").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
            this.Property(x => x.RechnungsLandIso).HasColumnName(@"cRechnungsLandIso").IsRequired().IsFixedLength().HasColumnType("nchar").HasMaxLength(2); // PK
            this.Property(x => x.RechnungBundesland).HasColumnName(@"cRechnungBundesland").IsRequired().HasColumnType("nvarchar").HasMaxLength(100); // PK
            this.Property(x => x.LieferlandIso).HasColumnName(@"cLieferlandIso").IsRequired().IsFixedLength().HasColumnType("nchar").HasMaxLength(2); // PK
            this.Property(x => x.LieferbundesLand).HasColumnName(@"cLieferbundesLand").IsRequired().HasColumnType("nvarchar").HasMaxLength(100); // PK
            // A bit column mapped as optional, so it carries three states: true, false and null.
            this.Property(x => x.ReverseCharge).HasColumnName(@"nReverseCharge").IsOptional().HasColumnType("bit");
            this.Property(x => x.ArtikelId).HasColumnName(@"kArtikel").IsOptional().HasColumnType("int");
            this.Property(x => x.WarengruppeId).HasColumnName(@"kWarengruppe").IsOptional().HasColumnType("int");
            this.Property(x => x.Positionstyp).HasColumnName(@"nPositionstyp").IsRequired().HasColumnType("tinyint"); // PK
            // The decimal rate is part of the key, so rows that differ only in the rate, such as
            // 19 and 7, stay separate entities.
            this.Property(x => x.MwStSatz).HasColumnName(@"fMwStSatz").IsRequired().HasColumnType("decimal").HasPrecision(25, 13); // PK
            // At 510 characters this is the widest key column.
            this.Property(x => x.Position).HasColumnName(@"cPosition").IsRequired().HasColumnType("nvarchar").HasMaxLength(510); // PK
            this.Property(x => x.Belegnr).HasColumnName(@"cBelegnr").IsRequired().HasColumnType("nvarchar").HasMaxLength(50); // PK
        }
    }
}
