/*
 * Maps the ticket-label view entity onto the vTicketLabels view. The parameterless constructor
 * uses the "Ticketsystem" schema; otherwise the schema is passed in. Both text columns are
 * non-Unicode varchar.
 */
#pragma warning disable 1591

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using System.Data.Entity.ModelConfiguration;

    public class Ticketsystem_TicketLabelsViewConfiguration : EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.Ticketsystem_TicketLabelsView>
    {
        public Ticketsystem_TicketLabelsViewConfiguration()
            : this("Ticketsystem")
        {
        }

        public Ticketsystem_TicketLabelsViewConfiguration(string schema)
        {
            ToTable(schema + ".vTicketLabels");
            // Entity Framework needs a key for every entity, so these four required columns
            // together form its identity. Rows that agree on all four are treated as one entity,
            // and the optional ColorCode is left out of the key.
            HasKey(x => new { x.TicketLabelKey, x.TicketKey, x.LabelKey, x.Displayname });

            Property(x => x.TicketLabelKey).HasColumnName(@"TicketLabelKey").IsRequired().HasColumnType("int");
            Property(x => x.TicketKey).HasColumnName(@"TicketKey").IsRequired().HasColumnType("int");
            Property(x => x.LabelKey).HasColumnName(@"LabelKey").IsRequired().HasColumnType("int");
            Property(x => x.Displayname).HasColumnName(@"Displayname").IsRequired().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            Property(x => x.ColorCode).HasColumnName(@"ColorCode").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(7);
        }
    }

}
#pragma warning restore 1591
