/*
 * Maps the Ticketsystem_TicketLabelsView entity onto the vTicketLabels view for Entity Framework,
 * giving each column its name, SQL type, nullability and length. The parameterless constructor
 * passes "Ticketsystem" to the schema-taking one, so the two build the same mapping and differ
 * only in the schema prefix.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	public class Ticketsystem_TicketLabelsViewConfiguration : EntityTypeConfiguration<Entities.Ticketsystem_TicketLabelsView>
    {
        public Ticketsystem_TicketLabelsViewConfiguration()
            : this("Ticketsystem")
        {
        }

        public Ticketsystem_TicketLabelsViewConfiguration(string schema)
        {
            ToTable(schema + ".vTicketLabels");
			// Entity Framework needs a key, and this view gets one from exactly its four required
			// columns, leaving out ColorCode, the only optional one. Rows that match in all four
			// columns would load as a single entity.
			HasKey(x => new { x.TicketLabelKey, x.TicketKey, x.LabelKey, x.Displayname });        

            // Properties
            Property(x => x.TicketLabelKey)
                .HasColumnName(@"TicketLabelKey")
                .IsRequired()
                .HasColumnType("int");

            Property(x => x.TicketKey)
                .HasColumnName(@"TicketKey")
                .IsRequired()
                .HasColumnType("int");

            Property(x => x.LabelKey)
                .HasColumnName(@"LabelKey")
                .IsRequired()
                .HasColumnType("int");

            Property(x => x.Displayname)
                .HasColumnName(@"Displayname")
                .IsRequired()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);

            Property(x => x.ColorCode)
                .HasColumnName(@"ColorCode")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(7);
        }
    }

}
