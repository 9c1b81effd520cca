/*
 * Maps DBTool_AnonymisierungHistorie onto tAnonymisierungHistorie, in schema DBTool unless another
 * schema is passed.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    /// <summary>
    /// Mapping für Tabelle tAnonymisierungHistorie
    /// </summary>
    public class DBTool_AnonymisierungHistorieConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<DBTool_AnonymisierungHistorie>
    {
        public DBTool_AnonymisierungHistorieConfiguration()
            : this("DBTool")
        {
        }

        public DBTool_AnonymisierungHistorieConfiguration(string schema)
        {
            ToTable(schema + ".tAnonymisierungHistorie");
            // The key is object, anonymisation text and timestamp; two history rows for the same
            // object and text at the same datetime2 instant would be tracked as one entity.
            HasKey(x => new{ x.Object, x.Anonymisierungstext, x.AnonymisiertAm});

            Property(x => x.RecordPkId).HasColumnName("kRecordPk").IsOptional().HasColumnType("int");
            Property(x => x.Object).HasColumnName("nObject").IsRequired().HasColumnType("int");
            // The text holds at most 20 characters and, as part of the key, must not be null.
            Property(x => x.Anonymisierungstext).HasColumnName("cAnonymisierungstext").IsRequired().HasColumnType("nvarchar").HasMaxLength(20);
            Property(x => x.AnonymisiertAm).HasColumnName("dAnonymisiertAm").IsRequired().HasColumnType("datetime2");
        }
    }
}
