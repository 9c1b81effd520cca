/*
 * Maps the notification detail entity to schema + ".tNotificationDetail". Each detail row is tied
 * to one notification through kNotification, so a notification exposes its details as a
 * collection.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    //https://github.com/aspnet/EntityFramework6/issues/274

	public class SCX_NotificationDetailConfiguration
        : EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.SCX_NotificationDetail>
	{
		public SCX_NotificationDetailConfiguration()
            : this("SCX")
        {
        }

		public SCX_NotificationDetailConfiguration(string schema)
        {
            ToTable(schema + ".tNotificationDetail");
            HasKey(x => x.NotificationDetailId);

            Property(x => x.NotificationDetailId).HasColumnName("kNotificationDetail").IsRequired().HasColumnType("bigint").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.NotificationId).HasColumnName("kNotification").IsRequired().HasColumnType("bigint");
            Property(x => x.Code).HasColumnName("cCode").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // No HasMaxLength is given, so no length check is configured for Message.
            Property(x => x.Message).HasColumnName("cMessage").IsOptional().HasColumnType("nvarchar");
            // This is a required relationship, so every detail must reference a notification.
            // NotificationId serves as the foreign key, and SCX_NotificationDetails on the
            // notification is the inverse collection.
            HasRequired(a => a.SCX_Notification).WithMany(b => b.SCX_NotificationDetails).HasForeignKey(c => c.NotificationId);
        }
    }
}
