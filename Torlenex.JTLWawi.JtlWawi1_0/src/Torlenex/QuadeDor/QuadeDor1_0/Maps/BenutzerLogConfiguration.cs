/*
 * Maps the BenutzerLog entity onto the tBenutzerLog table for Entity Framework 6. The schema
 * constructor names the table, sets the key and binds each listed property to a column with its
 * SQL type and nullability; the parameterless constructor only supplies the schema.
 */
namespace Torlenex.QuadeDor.QuadeDor1_0.Maps
{
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.ModelConfiguration;

    public class BenutzerLogConfiguration : EntityTypeConfiguration<BenutzerLog>
    {
        /// <summary>
        /// Chains with "dbo", so the mapped table is dbo.tBenutzerLog.
        /// </summary>
        public BenutzerLogConfiguration()
            : this("dbo")
        {
        }

        public BenutzerLogConfiguration(string schema)
        {
            ToTable($"{schema}.tBenutzerLog");
            HasKey(x => x.BenutzerLogId);

            // With Identity, SQL Server assigns the key on insert and EF reads it back into
            // BenutzerLogId.
            Property(x => x.BenutzerLogId).HasColumnName("kBenutzerLog").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.BenutzerId).HasColumnName("kBenutzer").IsOptional().HasColumnType("int");
            Property(x => x.Applikation).HasColumnName("nApplikation").IsOptional().HasColumnType("int");
            Property(x => x.Zeitstempel).HasColumnName("dZeitstempel").IsOptional().HasColumnType("datetime");
            Property(x => x.Aktion).HasColumnName("cAktion").IsOptional().HasColumnType("nvarchar");
            Property(x => x.AktionsTyp).HasColumnName("nAktionsTyp").IsOptional().HasColumnType("int");
        }
    }
}
