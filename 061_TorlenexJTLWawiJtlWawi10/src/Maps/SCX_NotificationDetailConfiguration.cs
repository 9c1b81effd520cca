/*
 * Maps notification details onto the tNotificationDetail table for Entity Framework, under a
 * schema that defaults to SCX when the parameterless constructor is used. The schema constructor
 * sets the table, the identity key, each column's name and type, and the required link from each
 * detail to one parent notification.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps {
    // SCX_NotificationDetail
    public class SCX_NotificationDetailConfiguration : EntityTypeConfiguration<SCX_NotificationDetail>
    {
        public SCX_NotificationDetailConfiguration()
            : this("SCX")
        {
        }

        public SCX_NotificationDetailConfiguration(string schema)
        {
            ToTable(schema + ".tNotificationDetail");
            // The key is database-generated, so EF leaves it out of inserts and reads the new
            // value back after saving.
            HasKey(x => x.NotificationDetailId);

            // Properties
			Property(x => x.NotificationDetailId)
				.HasColumnName("kNotificationDetail")
				.IsRequired()
				.HasColumnType("bigint")
				.HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
			
            Property(x => x.NotificationId)
				.HasColumnName("kNotification")
				.IsRequired()
				.HasColumnType("bigint");
            
			Property(x => x.Code)
				.HasColumnName("cCode")
				.IsOptional()
				.HasColumnType("nvarchar")
				.HasMaxLength(255);
            
			// Message has no max length configured, unlike Code, which is capped at 255
			// characters.
			Property(x => x.Message)
				.HasColumnName("cMessage")
				.IsOptional()
				.HasColumnType("nvarchar");

            // Relationships
            HasRequired(a => a.SCX_Notification)
				.WithMany(b => b.SCX_NotificationDetails)
				.HasForeignKey(c => c.NotificationId);
        }
    }
}
