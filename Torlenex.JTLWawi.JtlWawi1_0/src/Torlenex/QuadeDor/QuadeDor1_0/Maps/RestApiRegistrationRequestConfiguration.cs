/*
 * Maps REST API registration requests onto the tRestApiRegistrationRequest table for Entity
 * Framework 6. The default schema is "dbo" rather than "ResPl". Every column except the key and
 * the row version is nullable. No relationships are configured, so kBenutzerCreated and
 * kBenutzerApp are plain integers to EF.
 */
namespace Torlenex.QuadeDor.QuadeDor1_0.Maps {
    using System.Data.Entity.ModelConfiguration;
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;
    public class RestApiRegistrationRequestConfiguration : EntityTypeConfiguration<RestApiRegistrationRequest> {
        public RestApiRegistrationRequestConfiguration() : this("dbo") {
        }
        public RestApiRegistrationRequestConfiguration(string schema) {
            ToTable(schema + ".tRestApiRegistrationRequest");
            HasKey(x => x.RestApiRegistrationRequestId);
            Property(x => x.RestApiRegistrationRequestId).HasColumnName(@"kRestApiRegistrationRequest").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);
            Property(x => x.BenutzerCreatedId).HasColumnName(@"kBenutzerCreated").IsOptional().HasColumnType("int");
            Property(x => x.Created).HasColumnName(@"dCreated").IsOptional().HasColumnType("datetimeoffset");
            Property(x => x.AppId).HasColumnName(@"cAppId").IsOptional().HasColumnType("nvarchar").HasMaxLength(80);
            Property(x => x.AppVersion).HasColumnName(@"cAppVersion").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
            // With the xml column type, SQL Server rejects RequestData that is not well-formed XML
            // when the row is written.
            Property(x => x.RequestData).HasColumnName(@"cRequestData").IsOptional().HasColumnType("xml");
            Property(x => x.Answered).HasColumnName(@"dAnswered").IsOptional().HasColumnType("datetimeoffset");
            Property(x => x.BenutzerAppId).HasColumnName(@"kBenutzerApp").IsOptional().HasColumnType("int");
            Property(x => x.Finished).HasColumnName(@"dFinished").IsOptional().HasColumnType("datetimeoffset");
            // Token values longer than 512 characters fail EF validation.
            Property(x => x.Token).HasColumnName(@"cToken").IsOptional().HasColumnType("nvarchar").HasMaxLength(512);
            // This concurrency token is read back after every insert and update.
            Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Computed);
        }
    }
}
