using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    /// <summary>Configuration class for type <see cref="Torlenex.JTLWawi.JtlWawi1_0.Entities.BestellungPicklisteLock"/></summary>
    public class BestellungPicklisteLockConfiguration : EntityTypeConfiguration<Entities.BestellungPicklisteLock>
    {
        /// <summary>Creates a new instance of the configuration for entity <see cref="Torlenex.JTLWawi.JtlWawi1_0.Entities.BestellungPicklisteLock"/> for C# code</summary>
        public BestellungPicklisteLockConfiguration() : this("dbo")
        {
        }

        /// <summary>Creates a configuration for the entity, </summary>
        /// <param name="schema">Schema of the entity, default value is 'dbo'</param>
        public BestellungPicklisteLockConfiguration(string schema)
        {
            // The same schema rule applies: "dbo" yields dbo.tBestellungPicklisteLock.
            ToTable(schema + ".tBestellungPicklisteLock");
            // The key is the order id alone, so an order holds at most one lock row; a second lock
            // for the same order is a duplicate key.
            HasKey(x => x.BestellungId);

            // The id is taken from the order and not generated, so it must be set before insert.
            Property(x => x.BestellungId)
                .HasColumnName("kBestellung")
                .IsRequired()
                .HasColumnType("int")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);

            Property(x => x.PicklisteId)
                .HasColumnName("kPickliste")
                .IsRequired()
                .HasColumnType("int");

            // The time is optional and not server-computed; it holds whatever the caller writes,
            // or null.
            Property(x => x.Zeitstempel)
                .HasColumnName("dZeitstempel")
                .IsOptional()
                .HasColumnType("datetime");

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
