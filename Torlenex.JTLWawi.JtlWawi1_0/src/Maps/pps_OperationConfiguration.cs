/*
 * Maps operations to tOperation for Entity Framework 6, with no relationships declared in this
 * configuration. Each operation has a required number of up to 100 characters and a required name
 * of up to 255, plus an optional description. It carries flags for internal, inactive and
 * mandatory completion, and stores its creation and last-change times as datetimeoffset. A
 * rowversion column guards concurrent updates.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class pps_OperationConfiguration : EntityTypeConfiguration<pps_Operation>
    {
        // Entitytype configuration
        public pps_OperationConfiguration() : this("pps")
        {
        }
        public pps_OperationConfiguration(string schema)
        {
            ToTable(schema + ".tOperation");
            HasKey(x => x.OperationId);
            Property(x => x.OperationId).HasColumnName("kOperation").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.OperationNumber).HasColumnName("cOperationNumber").IsRequired().HasColumnType("nvarchar").HasMaxLength(100);
            Property(x => x.Name).HasColumnName("cName").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
            // No HasMaxLength is given here, unlike for the name and the number.
            Property(x => x.Description).HasColumnName("cDescription").IsOptional().HasColumnType("nvarchar");
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
            Property(x => x.IsInternal).HasColumnName("nIsInternal").IsRequired().HasColumnType("bit");
            // datetimeoffset keeps the UTC offset together with the time, so the property maps as
            // a DateTimeOffset rather than a DateTime.
            Property(x => x.Created).HasColumnName("dCreated").IsRequired().HasColumnType("datetimeoffset");
            // The key of the user who last changed the row is nullable, while dLastChanged itself
            // is required, so a row always has a change time even when no user is recorded.
            Property(x => x.BenutzerLastChangedId).HasColumnName("kBenutzerLastChanged").IsOptional().HasColumnType("int");
            Property(x => x.LastChanged).HasColumnName("dLastChanged").IsRequired().HasColumnType("datetimeoffset");
            Property(x => x.IsInactive).HasColumnName("nIsInactive").IsRequired().HasColumnType("bit");
            Property(x => x.IsCompletionMandatory).HasColumnName("nIsCompletionMandatory").IsRequired().HasColumnType("bit");
        }
    }
}
