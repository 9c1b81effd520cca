/*
 * Maps DBTool_AnonymisierbareDaten onto the tAnonymisierbareDaten table, default schema DBTool,
 * with the schema constructor doing all the configuration.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    /// <summary>
    /// Mapping für Tabelle tAnonymisierbareDaten
    /// </summary>
    public class DBTool_AnonymisierbareDatenConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<DBTool_AnonymisierbareDaten>
    {
        public DBTool_AnonymisierbareDatenConfiguration()
            : this("DBTool")
        {
        }

        public DBTool_AnonymisierbareDatenConfiguration(string schema)
        {
            ToTable(schema + ".tAnonymisierbareDaten");
            // The key is object, creation time, company, customer and session; RecordPkId is left
            // out of it and is the only optional column.
            HasKey(x => new{ x.Object, x.Erstellt, x.FirmaId, x.KundeId, x.Session});

            // kRecordPk may be null, since it is mapped as an optional int rather than a required
            // one.
            Property(x => x.RecordPkId).HasColumnName("kRecordPk").IsOptional().HasColumnType("int");
            Property(x => x.Object).HasColumnName("nObject").IsRequired().HasColumnType("int");
            Property(x => x.Erstellt).HasColumnName("dErstellt").IsRequired().HasColumnType("datetime2");
            Property(x => x.FirmaId).HasColumnName("kFirma").IsRequired().HasColumnType("int");
            Property(x => x.KundeId).HasColumnName("kKunde").IsRequired().HasColumnType("int");
            Property(x => x.Session).HasColumnName("uSession").IsRequired().HasColumnType("uniqueidentifier");
        }
    }
}
