/*
 * Maps the Errorlog entity to the tErrorlog table, with column names, SQL types and required flags
 * for Entity Framework 6. The default constructor uses the "dbo" schema, and the second
 * constructor joins any schema to the table name with a dot.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;


namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class ErrorlogConfiguration : EntityTypeConfiguration<Errorlog>
    {
        public ErrorlogConfiguration()
            :this("dbo")
        {}

        public ErrorlogConfiguration(string schema)
            : base()
        {
            ToTable(schema + ".tErrorlog");

            HasKey(x => x.ErrorlogId);

            // The database assigns this key on insert as an identity, and Entity Framework reads
            // the value back into ErrorlogId.
            Property(x => x.ErrorlogId).HasColumnName("kErrorlog").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.Rechnername).HasColumnName("cRechnername").IsRequired().HasColumnType("nvarchar").HasMaxLength(64);
            // The column is SQL Server datetime, not datetime2, so a DateTime before 1753, such as
            // DateTime.MinValue, fails on insert.
            Property(x => x.ErstelltUtc).HasColumnName("dErstelltUtc").IsRequired().HasColumnType("datetime");
            Property(x => x.IstWorker).HasColumnName("nIstWorker").IsRequired().HasColumnType("bit");
            Property(x => x.FehlerId).HasColumnName("nFehlerID").IsRequired().HasColumnType("bigint");
            // No maximum length is set here, unlike cRechnername with its 64-character limit.
            Property(x => x.Meldung).HasColumnName("cMeldung").IsRequired().HasColumnType("nvarchar");
        }
    }
}
