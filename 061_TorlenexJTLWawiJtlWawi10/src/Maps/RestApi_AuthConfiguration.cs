/*
 * Maps the entity to the table tAuth in a schema chosen by the caller, RestApi by default, with
 * AuthCodeId as its single key in column kAuthCode.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    /// <summary>
    /// RestApi_Auth-Entitäts-Konfiguration.
    /// </summary>
	public class RestApi_AuthConfiguration : EntityTypeConfiguration<RestApi_Auth>
    {
        /// <summary>
        /// Der Schema-Name
        /// </summary>
        protected const string SchemaName = "RestApi";
        public RestApi_AuthConfiguration() : this(SchemaName)
        {
        }
        public RestApi_AuthConfiguration(string schema)
        {
            ToTable(schema + ".tAuth");
			HasKey(x => x.AuthCodeId);
			// With DatabaseGeneratedOption.None, EF expects kAuthCode to be set before an insert
			// instead of reading back a value generated by the database.
			Property(x => x.AuthCodeId).HasColumnName(@"kAuthCode").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
		}
	}
}
