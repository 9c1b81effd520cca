using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    /// <summary>Configuration class for type <see cref="Torlenex.JTLWawi.JtlWawi1_0.Entities.BestellungColor"/></summary>
    public class BestellungColorConfiguration : EntityTypeConfiguration<Entities.BestellungColor>
    {
        /// <summary>Creates a new instance of the configuration for entity <see cref="Torlenex.JTLWawi.JtlWawi1_0.Entities.BestellungColor"/> for C# code</summary>
        public BestellungColorConfiguration() : this("dbo")
        {
        }

        /// <summary>Creates a configuration for the entity,</summary>
        /// <param name="schema">Schema of the entity, default value is 'dbo'</param>
        public BestellungColorConfiguration(string schema)
        {
            // The same schema rule applies: "dbo" yields dbo.tBestellungColor.
            ToTable(schema + ".tBestellungColor");
            HasKey(x => x.ColorId);

            // The key is not generated, so callers assign ColorId themselves; two new rows with
            // the same id clash in the context before they reach the database.
            Property(x => x.ColorId)
                .HasColumnName("kColor")
                .IsRequired()
                .HasColumnType("int")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);

            Property(x => x.Name)
                .HasColumnName("cName")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(255);

            // The server rewrites this value on every update, and a stale copy makes the save
            // fail.
            Property(x => x.Rowversion)
                .HasColumnName("bRowversion")
                .IsRequired()
                .IsFixedLength()
                .HasColumnType("timestamp")
                .HasMaxLength(8)
                .IsRowVersion()
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }
}
