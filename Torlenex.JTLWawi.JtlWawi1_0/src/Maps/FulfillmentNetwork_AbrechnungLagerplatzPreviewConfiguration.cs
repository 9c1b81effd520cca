/*
 * Maps the preview entity to tAbrechnungLagerplatzPreview. It uses the same ten int columns as the
 * tAbrechnungLagerplatz mapping, plus a session id and a timestamp. Unlike that mapping, only the
 * identity column forms the key, so rows that match on every other column are still separate
 * entities.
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
    // FulfillmentNetwork.tAbrechnungLagerplatzPreview

    public class FulfillmentNetwork_AbrechnungLagerplatzPreviewConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<FulfillmentNetwork_AbrechnungLagerplatzPreview>
    {
        public FulfillmentNetwork_AbrechnungLagerplatzPreviewConfiguration() : this("FulfillmentNetwork") { } 
        public FulfillmentNetwork_AbrechnungLagerplatzPreviewConfiguration(string schema)
        {
        ToTable(schema + ".tAbrechnungLagerplatzPreview");
        HasKey(x => x.AbrechnungLagerplatzId);
            // The database generates this value on insert. EF does not send it and reads the new
            // value back after SaveChanges.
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
            // This column is required and capped at 255 characters. EF validation rejects a null
            // or longer string when saving.
            Property(x => x.SessionId).HasColumnName("cSessionId").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
            // SQL datetime only covers the years 1753 to 9999. A DateTime left at its default of
            // year 1 therefore fails when saved.
            Property(x => x.Zeitstempel).HasColumnName("dZeitstempel").IsRequired().HasColumnType("datetime");
        }
    }

}
