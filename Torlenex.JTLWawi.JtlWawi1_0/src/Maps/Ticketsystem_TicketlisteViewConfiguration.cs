/*
 * Maps the vTicketliste view onto Ticketsystem_TicketlisteView for Entity Framework, giving each
 * column its name, SQL type, nullability and, for most strings, a maximum length. Each row joins
 * ticket fields with customer and supplier names and numbers, assignee, status name, message
 * count, dates and several int flags. As in the other maps, the parameterless constructor only
 * supplies the "Ticketsystem" schema to the other constructor.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	public class Ticketsystem_TicketlisteViewConfiguration : EntityTypeConfiguration<Entities.Ticketsystem_TicketlisteView>
    {
        public Ticketsystem_TicketlisteViewConfiguration()
            : this("Ticketsystem")
        {
        }

        public Ticketsystem_TicketlisteViewConfiguration(string schema)
        {
            ToTable(schema + ".vTicketliste");
			// The key is made of exactly the nine required columns, since no single column is
			// mapped as the key. Rows that agree in all nine would be returned as one entity.
			HasKey(x => new { x.TicketKey, x.CustomerKey, x.LieferantKey, x.TicketId, x.TicketPriority, x.TicketStatus, x.NachrichtGelesenNutzer, x.HasAttachments, x.HasUnseenChanges });        

            // Properties
            Property(x => x.TicketKey)
                .HasColumnName(@"TicketKey")
                .IsRequired()
                .HasColumnType("int");

            Property(x => x.CustomerKey)
                .HasColumnName(@"CustomerKey")
                .IsRequired()
                .HasColumnType("int");

            Property(x => x.LieferantKey)
                .HasColumnName(@"LieferantKey")
                .IsRequired()
                .HasColumnType("int");

            Property(x => x.Title)
                .HasColumnName(@"Title")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(100);

            // Unlike the other Key columns, TicketId is text rather than int, and it is part of
            // the key.
            Property(x => x.TicketId)
                .HasColumnName(@"TicketId")
                .IsRequired()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);

            Property(x => x.DatumNeuesteNachricht)
                .HasColumnName(@"DatumNeuesteNachricht")
                .IsOptional()
                .HasColumnType("datetime");

            Property(x => x.TargetDate)
                .HasColumnName(@"TargetDate")
                .IsOptional()
                .HasColumnType("datetime");

            Property(x => x.ReminderDate)
                .HasColumnName(@"ReminderDate")
                .IsOptional()
                .HasColumnType("datetime");

            Property(x => x.CreationDate)
                .HasColumnName(@"CreationDate")
                .IsOptional()
                .HasColumnType("datetime");

            // A tinyint column limits the priority to 0 through 255 and needs a byte-typed
            // property on the entity.
            Property(x => x.TicketPriority)
                .HasColumnName(@"TicketPriority")
                .IsRequired()
                .HasColumnType("tinyint");

            // IsInPaperbinInt is an optional int rather than a bit, so null and 0 are separate
            // values a caller may see.
            Property(x => x.IsInPaperbinInt)
                .HasColumnName(@"IsInPaperbinInt")
                .IsOptional()
                .HasColumnType("int");

            Property(x => x.TicketStatus)
                .HasColumnName(@"TicketStatus")
                .IsRequired()
                .HasColumnType("int");

            Property(x => x.TicketStatusName)
                .HasColumnName(@"TicketStatusName")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);

            // NachrichtGelesenNutzer, HasAttachments and HasUnseenChanges are all required ints
            // rather than bits, and all three belong to the key.
            Property(x => x.NachrichtGelesenNutzer)
                .HasColumnName(@"NachrichtGelesenNutzer")
                .IsRequired()
                .HasColumnType("int");

            Property(x => x.AssigneeKey)
                .HasColumnName(@"AssigneeKey")
                .IsOptional()
                .HasColumnType("int");

            // AssigneeFullName is the only non-Unicode column in this map: IsUnicode(false)
            // together with varchar stores it in single bytes, so characters outside the database
            // code page may not survive.
            Property(x => x.AssigneeFullName)
                .HasColumnName(@"AssigneeFullName")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(255);

            // ContentOfInitialMessage is the only text column in this map with no maximum length
            // set.
            Property(x => x.ContentOfInitialMessage)
                .HasColumnName(@"ContentOfInitialMessage")
                .IsOptional()
                .HasColumnType("nvarchar");

            Property(x => x.HasAttachments)
                .HasColumnName(@"HasAttachments")
                .IsRequired()
                .HasColumnType("int");

            Property(x => x.LastMessageDirection)
                .HasColumnName(@"LastMessageDirection")
                .IsOptional()
                .HasColumnType("int");

            Property(x => x.MessagesCount)
                .HasColumnName(@"MessagesCount")
                .IsOptional()
                .HasColumnType("int");

            // CustomerName and LieferantName are both optional, so a row may carry either name,
            // both or neither.
            Property(x => x.CustomerName)
                .HasColumnName(@"CustomerName")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(642);

            Property(x => x.LieferantName)
                .HasColumnName(@"LieferantName")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(511);

            Property(x => x.HasUnseenChanges)
                .HasColumnName(@"HasUnseenChanges")
                .IsRequired()
                .HasColumnType("int");

            // Kundennummer and Lieferantennummer are optional as well, and may be null
            // independently of the names.
            Property(x => x.Kundennummer)
                .HasColumnName(@"Kundennummer")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(30);

            Property(x => x.Lieferantennummer)
                .HasColumnName(@"Lieferantennummer")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(64);
        }
    }

}
