/*
 * Maps the FulfillmentNetwork_AbrechnungLagerplatz entity onto its table for Entity Framework. It
 * sets the table name, a key made of ten columns and, for each property, the column name, the SQL
 * type and whether NULL is allowed. The mapping is applied when the model is built, not on each
 * query.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;
using System.Data.Linq;
using System.Diagnostics.CodeAnalysis;
using System.Linq.Expressions;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // FulfillmentNetwork.tAbrechnungLagerplatz

    public class FulfillmentNetwork_AbrechnungLagerplatzConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<FulfillmentNetwork_AbrechnungLagerplatz>
    {
        /// <summary>
        /// The parameterless form fixes the schema to FulfillmentNetwork, so the table resolves to
        /// FulfillmentNetwork.tAbrechnungLagerplatz.
        /// </summary>
        public FulfillmentNetwork_AbrechnungLagerplatzConfiguration() : this("FulfillmentNetwork") { } 
        public FulfillmentNetwork_AbrechnungLagerplatzConfiguration(string schema)
        {
        // The schema is joined by plain string concatenation, so a null schema gives
        // ".tAbrechnungLagerplatz". EF splits the dotted name into schema and table.
        ToTable(schema + ".tAbrechnungLagerplatz");
        // The key spans all ten int columns, not just the identity column. EF therefore treats two
        // rows as the same entity only when every one of these values matches, and none of them
        // can be changed on a tracked entity.
        HasKey(x => new { x.AbrechnungLagerplatzId, x.LieferantId, x.WarenLagerPlatzId, x.WarenLagerPlatzTypId, x.WmsLagerBereichId, x.WarenlagerId, x.Modus, x.LagerkostenBerechnung, x.ArtikelId, x.BenutzerId });
            // With Identity, the database assigns this value on insert and EF reads it back. A
            // value set in code before saving is not written.
            Property(x => x.AbrechnungLagerplatzId).HasColumnName("kAbrechnungLagerplatz").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.LieferantId).HasColumnName("kLieferant").IsRequired().HasColumnType("int");
            Property(x => x.WarenLagerPlatzId).HasColumnName("kWarenLagerPlatz").IsRequired().HasColumnType("int");
            Property(x => x.WarenLagerPlatzTypId).HasColumnName("kWarenLagerPlatzTyp").IsRequired().HasColumnType("int");
            Property(x => x.WmsLagerBereichId).HasColumnName("kWMSLagerBereich").IsRequired().HasColumnType("int");
            Property(x => x.WarenlagerId).HasColumnName("kWarenlager").IsRequired().HasColumnType("int");
            Property(x => x.Modus).HasColumnName("nModus").IsRequired().HasColumnType("int");
            Property(x => x.LagerkostenBerechnung).HasColumnName("nLagerkostenBerechnung").IsRequired().HasColumnType("int");
            Property(x => x.ArtikelId).HasColumnName("kArtikel").IsRequired().HasColumnType("int");
            Property(x => x.BenutzerId).HasColumnName("kBenutzer").IsRequired().HasColumnType("int");
        }
    }

}
