/*
 * Maps the WarenlagerArtikelOptionen entity to tWarenlagerArtikelOptionen for Entity Framework 6,
 * using the given schema or "dbo". Each row is keyed by an article id and a warehouse id. It
 * carries an optional WarenLagerPlatzId and WmsLagerBereichId plus three required decimal
 * quantities.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    /// <seealso cref="System.Data.Entity.ModelConfiguration.EntityTypeConfiguration{Torlenex.JTLWawi.JtlWawi1_0.Entities.WarenlagerArtikelOptionen}" />
    public class WarenlagerArtikelOptionenConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.WarenlagerArtikelOptionen>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="WarenlagerArtikelOptionenConfiguration"/> class.
        /// </summary>
        public WarenlagerArtikelOptionenConfiguration() : this("dbo") {}
        /// <summary>
        /// Initializes a new instance of the <see cref="WarenlagerArtikelOptionenConfiguration"/> class.
        /// </summary>
        /// <param name="schema">The schema.</param>
        public WarenlagerArtikelOptionenConfiguration(string schema)
        {
            ToTable($"{schema}.tWarenlagerArtikelOptionen");
            // The pair is the key, so each article has at most one row per warehouse. Find takes
            // ArtikelId first and then WarenlagerId, matching the anonymous type's order.
            HasKey(x => new { x.ArtikelId, x.WarenlagerId });

            // Both key parts must be set by the caller before inserting, because the database
            // generates neither of them.
            Property(x => x.ArtikelId).HasColumnName("kArtikel").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.WarenlagerId).HasColumnName("kWarenlager").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.WarenLagerPlatzId).HasColumnName("kWarenLagerPlatz").IsOptional().HasColumnType("int");
            Property(x => x.WmsLagerBereichId).HasColumnName("kWMSLagerBereich").IsOptional().HasColumnType("int");
            // MindestMenge, Vorschlag and NachschiebenAb all use decimal(25,13), with 12 digits
            // before the point and 13 after; for example, 250 is stored as 250.0000000000000.
            Property(x => x.MindestMenge).HasColumnName("fMindestMenge").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Vorschlag).HasColumnName("fVorschlag").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.NachschiebenAb).HasColumnName("fNachschiebenAb").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }
}
