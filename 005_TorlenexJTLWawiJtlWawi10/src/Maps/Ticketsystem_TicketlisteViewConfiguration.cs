/*
 * Maps the ticket-list view entity onto the vTicketliste view, the widest of these mappings. Each
 * row joins ticket fields with customer, assignee and message summary columns. The parameterless
 * constructor uses the "Ticketsystem" schema, and the column names are the same as the property
 * names.
 */
#pragma warning disable 1591

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using System.Data.Entity.ModelConfiguration;

    public class Ticketsystem_TicketlisteViewConfiguration : EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.Ticketsystem_TicketlisteView>
    {
        public Ticketsystem_TicketlisteViewConfiguration()
            : this("Ticketsystem")
        {
        }

        public Ticketsystem_TicketlisteViewConfiguration(string schema)
        {
            ToTable(schema + ".vTicketliste");
            // Only required columns appear in this ten-part key, because EF key properties cannot
            // be null. Rows that are equal in all ten values, including flag columns such as
            // HasAttachments, are treated as the same entity.
            HasKey(x => new { x.TicketKey, x.CustomerKey, x.LieferantKey, x.TicketId, x.CreationDate, x.TicketPriority, x.TicketStatus, x.NachrichtGelesenNutzer, x.HasAttachments, x.HasUnseenChanges });

            Property(x => x.TicketKey).HasColumnName(@"TicketKey").IsRequired().HasColumnType("int");
            Property(x => x.CustomerKey).HasColumnName(@"CustomerKey").IsRequired().HasColumnType("int");
            Property(x => x.LieferantKey).HasColumnName(@"LieferantKey").IsRequired().HasColumnType("int");
            Property(x => x.Title).HasColumnName(@"Title").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(100);
            Property(x => x.TicketId).HasColumnName(@"TicketId").IsRequired().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            Property(x => x.DatumNeuesteNachricht).HasColumnName(@"DatumNeuesteNachricht").IsOptional().HasColumnType("datetime");
            Property(x => x.TargetDate).HasColumnName(@"TargetDate").IsOptional().HasColumnType("datetime");
            Property(x => x.ReminderDate).HasColumnName(@"ReminderDate").IsOptional().HasColumnType("datetime");
            Property(x => x.CreationDate).HasColumnName(@"CreationDate").IsRequired().HasColumnType("datetime");
            // tinyint maps to a byte, so priority values range from 0 to 255.
            Property(x => x.TicketPriority).HasColumnName(@"TicketPriority").IsRequired().HasColumnType("tinyint");
            Property(x => x.IsInPaperbinInt).HasColumnName(@"IsInPaperbinInt").IsOptional().HasColumnType("int");
            Property(x => x.TicketStatus).HasColumnName(@"TicketStatus").IsRequired().HasColumnType("int");
            // IsUnicode(false) is not called here, so this column stays Unicode nvarchar, unlike
            // the varchar text columns around it.
            Property(x => x.TicketStatusName).HasColumnName(@"TicketStatusName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.NachrichtGelesenNutzer).HasColumnName(@"NachrichtGelesenNutzer").IsRequired().HasColumnType("int");
            Property(x => x.AssigneeKey).HasColumnName(@"AssigneeKey").IsOptional().HasColumnType("int");
            Property(x => x.AssigneeFullName).HasColumnName(@"AssigneeFullName").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            // This column is nvarchar with no HasMaxLength, so no length limit is configured for
            // the initial message text.
            Property(x => x.ContentOfInitialMessage).HasColumnName(@"ContentOfInitialMessage").IsOptional().HasColumnType("nvarchar");
            // HasAttachments and HasUnseenChanges are configured as int columns rather than bit.
            Property(x => x.HasAttachments).HasColumnName(@"HasAttachments").IsRequired().HasColumnType("int");
            Property(x => x.LastMessageDirection).HasColumnName(@"LastMessageDirection").IsOptional().HasColumnType("int");
            Property(x => x.MessagesCount).HasColumnName(@"MessagesCount").IsOptional().HasColumnType("int");
            // Each varchar length is set separately, here 642 and 511 for LieferantName. When
            // changes are saved, EF validation rejects a longer string on an added or modified
            // entity before it reaches the database.
            Property(x => x.CustomerName).HasColumnName(@"CustomerName").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(642);
            Property(x => x.LieferantName).HasColumnName(@"LieferantName").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(511);
            Property(x => x.HasUnseenChanges).HasColumnName(@"HasUnseenChanges").IsRequired().HasColumnType("int");
            Property(x => x.Kundennummer).HasColumnName(@"Kundennummer").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(30);
            Property(x => x.Lieferantennummer).HasColumnName(@"Lieferantennummer").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(64);
        }
    }

}
#pragma warning restore 1591
