/*
 * Maps Beschaffung_BestellvorschlagVorlageStandardZielbereich onto
 * tBestellvorschlagVorlageStandardZielbereich, in the Beschaffung schema by default. The table has
 * no identity column: the entity key combines three required columns, and cWarenlager is the only
 * optional one.
 */
namespace Torlenex.QuadeDor.QuadeDor1_0.Maps
{
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.ModelConfiguration;

    public class Beschaffung_BestellvorschlagVorlageStandardZielbereichConfiguration : EntityTypeConfiguration<Beschaffung_BestellvorschlagVorlageStandardZielbereich>
    {
        public Beschaffung_BestellvorschlagVorlageStandardZielbereichConfiguration()
            : this("Beschaffung")
        {
        }

        public Beschaffung_BestellvorschlagVorlageStandardZielbereichConfiguration(string schema)
        {
            ToTable($"{schema}.tBestellvorschlagVorlageStandardZielbereich");
            // The order of the anonymous type's members fixes the key order, so Find expects
            // BedarfsgrundlageId, TimeStamp and Rowversion in that order.
            HasKey(x =>  new  { x.BedarfsgrundlageId, x.TimeStamp, x.Rowversion });

            Property(x => x.BedarfsgrundlageId).HasColumnName("kBedarfsgrundlage").IsRequired().HasColumnType("int");
            Property(x => x.Warenlager).HasColumnName("cWarenlager").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // A datetime2 accepts years 1 through 9999, so DateTime.MinValue can be stored here.
            Property(x => x.TimeStamp).HasColumnName("dTimeStamp").IsRequired().HasColumnType("datetime2");
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }
}
