/*
 * Maps OauthToken to tOauthToken. Each row stores an access token, an optional refresh token, an
 * expiry time and an invalid flag. It belongs to one OauthConfig through its string ConfigId.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class OauthTokenConfiguration : EntityTypeConfiguration<OauthToken>
    {
        public OauthTokenConfiguration()
            : this("dbo")
        {
        }

        public OauthTokenConfiguration(string schema)
        {
            ToTable(schema + ".tOauthToken");
            	// Primary Key
			this.HasKey(t => t.OauthTokenId);
			// The database assigns the identity key on insert.
			this.Property(t => t.OauthTokenId).HasColumnName("kOauthToken").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
// ConfigId is required and is the foreign key to OauthConfig, so its type must match that config's
// key.
this.Property(t => t.ConfigId).HasColumnName("cConfigId").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
this.Property(t => t.ValidUntil).HasColumnName("dValidUntil").IsRequired().HasColumnType("datetime");
this.Property(t => t.AccessToken).HasColumnName("cAccessToken").IsRequired().HasColumnType("nvarchar");
this.Property(t => t.RefreshToken).HasColumnName("cRefreshToken").IsOptional().HasColumnType("nvarchar");
// Invalid is stored as a tinyint, so the mapped property holds a one-byte number rather than a
// bool.
this.Property(t => t.Invalid).HasColumnName("nInvalid").IsRequired().HasColumnType("tinyint");

            // Relationships
			this.HasRequired(a => a.OauthConfig).WithMany(b => b.OauthTokens).HasForeignKey(c => c.ConfigId);
        }
    }
}
