/*
 * Maps the warehouse-entry view vWarenlagerEingang for Entity Framework. The parameterless
 * constructor forwards the default schema "Auslieferung", and the schema constructor names the
 * view, sets a key of three columns and binds each property to its column. The key consists of the
 * three required id columns, so batch number, best-before date, quantity and session stay optional
 * and outside the key.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.ModelConfiguration;
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;
    
    /// <summary>
    /// Configuration class for <see cref="Auslieferung_WarenlagerEingangView"/>
    /// </summary>
    public class Auslieferung_WarenlagerEingangViewConfiguration : EntityTypeConfiguration<Auslieferung_WarenlagerEingangView>
    {
        public Auslieferung_WarenlagerEingangViewConfiguration()
            : this("Auslieferung")
        {
        }
        
        public Auslieferung_WarenlagerEingangViewConfiguration(string schema)
        {
            ToTable(schema + ".vWarenlagerEingang");
            // A row is identified only by all three ids together; two rows that share them would
            // be read as one entity.
            HasKey(x => new { x.BestellPosId, x.WarenlagerId, x.WarenlagerEingangId }); // primaryKeys

            // properties
            Property(x => x.BestellPosId)
                .HasColumnName(@"kBestellPos")
                .IsRequired()
                .HasColumnType("int");
            Property(x => x.WarenlagerId)
                .HasColumnName(@"kWarenlager")
                .IsRequired()
                .HasColumnType("int");
            Property(x => x.WarenlagerEingangId)
                .HasColumnName(@"kWarenlagerEingang")
                .IsRequired()
                .HasColumnType("int");
            Property(x => x.ChargenNr)
                .HasColumnName(@"cChargenNr")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);
            Property(x => x.Mhd)
                .HasColumnName(@"dMHD")
                .IsOptional()
                .HasColumnType("datetime");
            // decimal(38,13) keeps 13 digits after the decimal point and 25 before it, so
            // fractional quantities such as 1.5 are stored exactly. The property must be a
            // nullable decimal.
            Property(x => x.Anzahl)
                .HasColumnName(@"fAnzahl")
                .IsOptional()
                .HasColumnType("decimal")
                .HasPrecision(38, 13);
            Property(x => x.SessionId)
                .HasColumnName(@"kSessionId")
                .IsOptional()
                .HasColumnType("int");
        }
    }
}
