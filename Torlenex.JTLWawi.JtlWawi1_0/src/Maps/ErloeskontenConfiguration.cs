/*
 * Maps the Erloeskonten entity to the tErloeskonten table for Entity Framework 6 code-first,
 * giving each property its column name and SQL type. The parameterless constructor passes "dbo" to
 * the schema constructor, which puts the schema in front of the table name, so "dbo" gives
 * "dbo.tErloeskonten".
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;


namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class ErloeskontenConfiguration : EntityTypeConfiguration<Erloeskonten>
    {
        public ErloeskontenConfiguration()
            :this("dbo")
        {}

        public ErloeskontenConfiguration(string schema)
            : base()
        {
            ToTable(schema + ".tErloeskonten");

            HasKey(x => x.ErloeskontenId);

            // The database never generates this key, so code must set ErloeskontenId before
            // inserting a row.
            Property(x => x.ErloeskontenId).HasColumnName("kErloeskonten").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.Name).HasColumnName("cName").IsOptional().HasColumnType("nvarchar").HasMaxLength(64);
            Property(x => x.Type).HasColumnName("nType").IsOptional().HasColumnType("tinyint");
            // As a row version, this column is compared on update and delete, so a row changed
            // elsewhere in the meantime raises a concurrency exception.
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().HasColumnType("timestamp").HasMaxLength(8).IsFixedLength().IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }
}
