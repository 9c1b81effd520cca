/*
 * Maps the refresh-token entity onto its table in a caller-chosen schema. The parameterless
 * constructor chains in SCX as the schema.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class SCX_RefreshTokenConfiguration : EntityTypeConfiguration<SCX_RefreshToken>
    {
        public SCX_RefreshTokenConfiguration()
            : this("SCX")
        {
        }

        public SCX_RefreshTokenConfiguration(string schema)
        {
            ToTable(schema + ".tRefreshToken");
            HasKey(x => x.RefreshTokenId);

            // Identity means the database assigns the key on insert and Entity Framework reads it
            // back, so a key set before saving is not written.
            Property(x => x.RefreshTokenId).HasColumnName("kRefreshToken").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.RefreshToken).HasColumnName("cRefreshToken").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Type).HasColumnName("nType").IsRequired().HasColumnType("tinyint");
        }
    }
}
