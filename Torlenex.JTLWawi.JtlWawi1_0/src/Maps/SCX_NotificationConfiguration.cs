/*
 * Maps the notification entity to schema + ".tNotification" with EF6's fluent API. It has a bigint
 * identity key, required event, date, severity, type, read-flag and shop columns, and an optional
 * id and reference strings. This key is what the detail mapping's foreign key points to.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    //https://github.com/aspnet/EntityFramework6/issues/274

	public class SCX_NotificationConfiguration
        : EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.SCX_Notification>
	{
		/// <summary>
		/// Chains to the schema constructor with "SCX", giving the table SCX.tNotification.
		/// </summary>
		public SCX_NotificationConfiguration()
            : this("SCX")
        {
        }

		public SCX_NotificationConfiguration(string schema)
        {
            ToTable(schema + ".tNotification");
            HasKey(x => x.NotificationId);

            // The database assigns this bigint identity key on insert and EF reads it back, so the
            // CLR property has to be a long.
            Property(x => x.NotificationId).HasColumnName("kNotification").IsRequired().HasColumnType("bigint").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            // kId is a separate optional bigint, not the key, so it maps to a nullable long.
            Property(x => x.Id).HasColumnName("kId").IsOptional().HasColumnType("bigint");
            // EF6 validation checks the 122-character limit on SaveChanges by default, so a longer
            // EventId is rejected before it reaches the database.
            Property(x => x.EventId).HasColumnName("cEventId").IsRequired().HasColumnType("nvarchar").HasMaxLength(122);
            Property(x => x.CreationDate).HasColumnName("dCreationDate").IsRequired().HasColumnType("datetime");
            Property(x => x.Severity).HasColumnName("nSeverity").IsRequired().HasColumnType("tinyint");
            Property(x => x.Type).HasColumnName("nType").IsRequired().HasColumnType("tinyint");
            Property(x => x.Reference).HasColumnName("cReference").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // bit maps to bool, so Gelesen must be a non-nullable bool to match IsRequired.
            Property(x => x.Gelesen).HasColumnName("nGelesen").IsRequired().HasColumnType("bit");
            Property(x => x.ShopId).HasColumnName("kShop").IsRequired().HasColumnType("int");
            Property(x => x.OrderCancellationRequestId).HasColumnName("cOrderCancellationRequestId").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
        }
    }
}
