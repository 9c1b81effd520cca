/*
 * Maps BedarfsgrundlagePosition onto tBedarfsgrundlagePosition. Each row belongs to a
 * Bedarfsgrundlage through kBedarfsgrundlage, has a required priority and type, and holds optional
 * kWarenlager, kWMSLagerbereich, kWarenlagerplatz and kLieferant ids.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.SqlServer;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class BedarfsgrundlagePositionConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.BedarfsgrundlagePosition>
    {
        public BedarfsgrundlagePositionConfiguration() : this("dbo")
        {
        }
        public BedarfsgrundlagePositionConfiguration(string schema)
        {
            ToTable(schema + ".tBedarfsgrundlagePosition");
            HasKey(x => x.BedarfsgrundlagePosId);
            Property(x => x.BedarfsgrundlagePosId).HasColumnName("kBedarfsgrundlagePos").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            // This class maps kBedarfsgrundlage only as a required int column and declares no
            // navigation property for it.
            Property(x => x.BedarfsgrundlageId).HasColumnName("kBedarfsgrundlage").IsRequired().HasColumnType("int");
            Property(x => x.Prio).HasColumnName("nPrio").IsRequired().HasColumnType("int");
            // kWarenlager, together with the kWMSLagerbereich, kWarenlagerplatz and kLieferant
            // columns below, is nullable, unlike the other columns in this table; a null means no
            // id is set.
            Property(x => x.WarenlagerId).HasColumnName("kWarenlager").IsOptional().HasColumnType("int");
            Property(x => x.Typ).HasColumnName("nTyp").IsRequired().HasColumnType("tinyint");
            Property(x => x.WmsLagerbereichId).HasColumnName("kWMSLagerbereich").IsOptional().HasColumnType("int");
            Property(x => x.WarenlagerplatzId).HasColumnName("kWarenlagerplatz").IsOptional().HasColumnType("int");
            Property(x => x.LieferantId).HasColumnName("kLieferant").IsOptional().HasColumnType("int");
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }
}
