/*
 * Maps the entity into the "Ticketsystem" schema by default, with an identity key, a required
 * address, a required creation datetime, an optional second datetime, a row version and a tinyint
 * type code. No relationships are configured in this mapping.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;

using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.QuadeDor.QuadeDor1_0.Maps
{
    public class Ticketsystem_AntwortkanalConfiguration : EntityTypeConfiguration<Ticketsystem_Antwortkanal>
    {
        public Ticketsystem_AntwortkanalConfiguration()
            : this("Ticketsystem")
        {
        }

        public Ticketsystem_AntwortkanalConfiguration(string schema)
        {
            ToTable(schema + ".tAntwortkanal");
            HasKey(x => x.AntwortkanalId);
            Property(x => x.AntwortkanalId).HasColumnName(@"kAntwortkanal").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.Adresse).HasColumnName(@"cAdresse").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Erstellung).HasColumnName(@"dErstellung").IsRequired().HasColumnType("datetime");
            // This is the only nullable column in the mapping, so the entity property must be a
            // nullable DateTime for IsOptional to apply.
            Property(x => x.Deaktivierung).HasColumnName(@"dDeaktivierung").IsOptional().HasColumnType("datetime");
            Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
            // Because tinyint maps to byte, the Typ property must be a byte or an enum whose
            // underlying type is byte.
            Property(x => x.Typ).HasColumnName(@"nTyp").IsRequired().HasColumnType("tinyint");
        }
    }

}
