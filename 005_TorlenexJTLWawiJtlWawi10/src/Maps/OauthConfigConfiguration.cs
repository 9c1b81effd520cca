/*
 * Maps the OauthConfig entity onto the tOauthConfig table, storing each configuration's endpoints,
 * client settings and scopes as nvarchar columns; the default constructor uses dbo. It maps no row
 * version column, so it carries no optimistic concurrency check.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	public class OauthConfigConfiguration : EntityTypeConfiguration<OauthConfig>
	{
		public OauthConfigConfiguration()
			: this("dbo") {}
		
		public OauthConfigConfiguration(string schema)
		{
			ToTable(schema + ".tOauthConfig");
			HasKey(x => x.Id);
			
			// The key is a string of up to 255 characters that the caller supplies; the database
			// does not generate it.
			Property(x => x.Id).HasColumnName("cId").IsRequired().HasColumnType("nvarchar").HasMaxLength(255).HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
			Property(x => x.Name).HasColumnName("cName").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
			Property(x => x.Flow).HasColumnName("nFlow").IsRequired().HasColumnType("tinyint");
			Property(x => x.Authorize).HasColumnName("cAuthorize").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
			Property(x => x.Token).HasColumnName("cToken").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
			Property(x => x.ClientId).HasColumnName("cClientId").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
			Property(x => x.ClientCallback).HasColumnName("cClientCallback").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
			// Only the client secret and scopes may be null; cScopes has no length limit.
			Property(x => x.ClientSecret).HasColumnName("cClientSecret").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
			Property(x => x.Scopes).HasColumnName("cScopes").IsOptional().HasColumnType("nvarchar");
		}
	}
}
