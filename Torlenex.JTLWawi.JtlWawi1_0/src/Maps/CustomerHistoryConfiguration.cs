/*
 * Maps CustomerHistory onto tHistorie in the "Kunde" schema rather than "dbo". Each row records an
 * entry for a customer with its process Id and creation time. It has three free-text value
 * columns, two decimal value columns and optional order, key and user Ids. No relationships are
 * configured, so the Id columns are plain integers without navigation properties.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Linq.Expressions;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class CustomerHistoryConfiguration : EntityTypeConfiguration<CustomerHistory>
    {
        /// <summary>
        /// The default schema "Kunde" gives the table name Kunde.tHistorie.
        /// </summary>
        public CustomerHistoryConfiguration()
            : this("Kunde")
        {
        }

        public CustomerHistoryConfiguration(string schema)
        {
            ToTable(schema + ".tHistorie");
            HasKey(x => x.HistorieId);

            // KundeId is required but has no configured relationship, so Entity Framework does not
            // check it against customers.
            Property(x => x.KundeId).HasColumnName("kKunde").IsRequired().HasColumnType("int");
            Property(x => x.AuftragId).HasColumnName("kAuftrag").IsOptional().HasColumnType("int");
            Property(x => x.VorgangId).HasColumnName("kVorgang").IsRequired().HasColumnType("int");
            Property(x => x.KeyId).HasColumnName("kKey").IsOptional().HasColumnType("int");
            // 4000 is the longest bounded length an nvarchar column can have. Longer strings fail
            // validation before they reach the database.
            Property(x => x.Value1S).HasColumnName("cValue1").IsOptional().HasColumnType("nvarchar").HasMaxLength(4000);
            Property(x => x.Value2S).HasColumnName("cValue2").IsOptional().HasColumnType("nvarchar").HasMaxLength(4000);
            Property(x => x.Value3S).HasColumnName("cValue3").IsOptional().HasColumnType("nvarchar").HasMaxLength(4000);
            Property(x => x.Erstellt).HasColumnName("dErstellt").IsRequired().HasColumnType("datetime");
            Property(x => x.BenutzerId).HasColumnName("kBenutzer").IsOptional().HasColumnType("int");
            // The decimal values use the same precision of 25 with scale 13 as the customer's
            // monetary columns.
            Property(x => x.Value1D).HasColumnName("fValue1").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Value2D).HasColumnName("fValue2").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
            // HistorieId is declared as the key above and generated by the database on insert. The
            // order of these Property calls does not affect the model.
            Property(x => x.HistorieId).HasColumnName("kHistorie").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
        }
    }
}
