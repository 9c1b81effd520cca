/*
 * Maps the WarenLagerEingangHistorie entity onto the tWarenLagerEingangHistorie table in the given
 * schema, "dbo" by default, for Entity Framework 6. Every column except the key, Anzahl and the
 * row version is nullable. No relationship is declared here, so the start, target, user,
 * booking-type, session and LHM ids are plain integers to Entity Framework, not navigations.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    /// <seealso cref="System.Data.Entity.ModelConfiguration.EntityTypeConfiguration{Torlenex.JTLWawi.JtlWawi1_0.Entities.WarenLagerEingangHistorie}" />
    public class WarenLagerEingangHistorieConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.WarenLagerEingangHistorie>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="WarenLagerEingangHistorieConfiguration"/> class.
        /// </summary>
        public WarenLagerEingangHistorieConfiguration() : this("dbo") {}
        /// <summary>
        /// Initializes a new instance of the <see cref="WarenLagerEingangHistorieConfiguration"/> class.
        /// </summary>
        /// <param name="schema">The schema.</param>
        public WarenLagerEingangHistorieConfiguration(string schema)
        {
            ToTable($"{schema}.tWarenLagerEingangHistorie");
            // HasKey can come before the key's own Property call because these fluent settings are
            // only collected here and applied when the model is built, so their order has no
            // effect.
            HasKey(x => x.WarenLagerEingangHistorieId);

            Property(x => x.WarenLagerEingangId).HasColumnName("kWarenLagerEingang").IsOptional().HasColumnType("int");
            Property(x => x.WarenLagerPlatzStartId).HasColumnName("kWarenLagerPlatzStart").IsOptional().HasColumnType("int");
            Property(x => x.WarenLagerPlatzZielId).HasColumnName("kWarenLagerPlatzZiel").IsOptional().HasColumnType("int");
            Property(x => x.Zeitstempel).HasColumnName("dZeitstempel").IsOptional().HasColumnType("datetime");
            Property(x => x.BenutzerId).HasColumnName("kBenutzer").IsOptional().HasColumnType("int");
            Property(x => x.Kommentar).HasColumnName("cKommentar").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.BuchungsArtId).HasColumnName("kBuchungsArt").IsOptional().HasColumnType("int");
            Property(x => x.SessionIdId).HasColumnName("kSessionID").IsOptional().HasColumnType("int");
            // Anzahl is decimal(25,13): 25 digits in all, 13 of them after the point, which leaves
            // 12 before it. For example, 1.5 is stored as 1.5000000000000, and a value of 10^12 or
            // more does not fit.
            Property(x => x.Anzahl).HasColumnName("fAnzahl").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.LhmStartId).HasColumnName("kLHMStart").IsOptional().HasColumnType("int");
            Property(x => x.LhmZielId).HasColumnName("kLHMZiel").IsOptional().HasColumnType("int");
            // The row version is read back after each save and checked on update and delete, so a
            // stale entity fails to save instead of overwriting a newer row.
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
            Property(x => x.WarenLagerEingangHistorieId).HasColumnName("kWarenLagerEingangHistorie").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.SubsetNumber).HasColumnName("cSubsetNumber").IsOptional().HasColumnType("nvarchar").HasMaxLength(100);
            Property(x => x.Dimensionen).HasColumnName("cDimensionen").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
        }
    }
}
