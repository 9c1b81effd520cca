/*
 * Maps the warehouse-receipt view entity onto the database view vWarenlagerEingang with Entity
 * Framework 6's fluent configuration. The parameterless constructor uses the "Auslieferung"
 * schema, and the schema constructor sets the view name, a three-column key and each column's type
 * and nullability.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps {
    public class Auslieferung_WarenlagerEingangViewConfiguration : EntityTypeConfiguration<Auslieferung_WarenlagerEingangView> {
        public Auslieferung_WarenlagerEingangViewConfiguration()
            : this("Auslieferung") {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Auslieferung_WarenlagerEingangViewConfiguration"/> class.
        /// </summary>
        public Auslieferung_WarenlagerEingangViewConfiguration(string schema) {
            // Produces Auslieferung.vWarenlagerEingang by default. The three required ids together
            // identify a row, and rows sharing all three collapse into one entity.
            ToTable(schema + ".vWarenlagerEingang");

            // Primary Key
            this.HasKey(t => new { t.BestellPosId, t.WarenlagerId, t.WarenlagerEingangId});

            // Properties
            Property(t => t.BestellPosId)
                .HasColumnName(@"kBestellPos")
                .IsRequired()
                .HasColumnType("int");

            Property(t => t.WarenlagerId)
                .HasColumnName(@"kWarenlager")
                .IsRequired()
                .HasColumnType("int");

            Property(t => t.WarenlagerEingangId)
                .HasColumnName(@"kWarenlagerEingang")
                .IsRequired()
                .HasColumnType("int");

            Property(t => t.ChargenNr)
                .HasColumnName(@"cChargenNr")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(255);

            Property(t => t.Mhd)
                .HasColumnName(@"dMHD")
                .IsOptional()
                .HasColumnType("datetime");

            // decimal(38,14) keeps 14 digits after the point and leaves 24 before it. Because it
            // is optional, the quantity property must be decimal?.
            Property(t => t.Anzahl)
                .HasColumnName(@"fAnzahl")
                .IsOptional()
                .HasColumnType("decimal")
                .HasPrecision(38, 14);

            Property(t => t.SessionId)
                .HasColumnName(@"kSessionId")
                .IsOptional()
                .HasColumnType("int");
        }
    }
}
