/*
 * Maps holiday entries of a time model onto the tTimeModelHoliday table for Entity Framework 6,
 * column by column. Each entry must belong to one time model and one time model type. The
 * parameterless constructor passes "ResPl" to the schema constructor, so the mapping is written
 * only once and another schema changes only the table prefix.
 */
namespace Torlenex.QuadeDor.QuadeDor1_0.Maps {
    using System.Data.Entity.ModelConfiguration;
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;
    public class ResPl_TimeModelHolidayConfiguration : EntityTypeConfiguration<ResPl_TimeModelHoliday> {
        public ResPl_TimeModelHolidayConfiguration() : this("ResPl") {
        }
        public ResPl_TimeModelHolidayConfiguration(string schema) {
            // The table name is built by plain concatenation, so the schema "ResPl" gives
            // "ResPl.tTimeModelHoliday".
            ToTable(schema + ".tTimeModelHoliday");
            HasKey(x => x.TimeModelHolidayId);
            Property(x => x.TimeModelHolidayId).HasColumnName(@"kTimeModelHoliday").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);
            Property(x => x.TimeModelId).HasColumnName(@"kTimeModel").IsRequired().HasColumnType("int");
            // The column keeps the calendar date only. The time window of the holiday lives
            // separately in nFromTime and nToTime.
            Property(x => x.Date).HasColumnName(@"dDate").IsRequired().HasColumnType("date");
            Property(x => x.Yearly).HasColumnName(@"nYearly").IsRequired().HasColumnType("bit");
            Property(x => x.FromTime).HasColumnName(@"nFromTime").IsRequired().HasColumnType("time");
            Property(x => x.ToTime).HasColumnName(@"nToTime").IsRequired().HasColumnType("time");
            Property(x => x.Name).HasColumnName(@"cName").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.TimeModelTypeId).HasColumnName(@"kTimeModelType").IsRequired().HasColumnType("int");
            Property(x => x.Created).HasColumnName(@"dCreated").IsRequired().HasColumnType("datetimeoffset");
            Property(x => x.LastModified).HasColumnName(@"dLastModified").IsRequired().HasColumnType("datetimeoffset");
            // EF adds the loaded bRowversion to the WHERE clause of updates and deletes. If
            // another writer changed the row, SaveChanges throws DbUpdateConcurrencyException
            // instead of overwriting it. Computed makes EF read the new value back rather than
            // write it.
            Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Computed);

            // Foreign keys
            HasRequired(a => a.ResPl_TimeModel).WithMany(b => b.ResPl_TimeModelHolidays).HasForeignKey(c => c.TimeModelId);
            HasRequired(a => a.ResPl_TimeModelType).WithMany(b => b.ResPl_TimeModelHolidays).HasForeignKey(c => c.TimeModelTypeId);
        }
    }
}
