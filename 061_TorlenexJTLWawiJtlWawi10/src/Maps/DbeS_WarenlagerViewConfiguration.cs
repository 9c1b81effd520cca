/*
 * Maps DbeS_WarenlagerView onto the vWarenlager view for Entity Framework, setting each column's
 * name, SQL type, length and whether it may be null. The parameterless constructor passes schema
 * DbeS to the schema constructor, which does all the configuration, so the mapped name becomes
 * DbeS.vWarenlager.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    /// <summary>
    /// Mapping für Tabelle vWarenlager
    /// </summary>
    public class DbeS_WarenlagerViewConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<DbeS_WarenlagerView>
    {
        public DbeS_WarenlagerViewConfiguration()
            : this("DbeS")
        {
        }

        public DbeS_WarenlagerViewConfiguration(string schema)
        {
            ToTable(schema + ".vWarenlager");
            // The key is the pair of warehouse id and fulfillment flag, so one warehouse may
            // appear once per nFulfillment value; rows sharing both values are tracked as one
            // entity.
            HasKey(x => new{ x.WarenLagerId, x.Fulfillment});

            // Identity tells EF that the database produces kWarenLager on insert, so a value set
            // in code is not sent with the insert.
            Property(x => x.WarenLagerId).HasColumnName("kWarenLager").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);
            Property(x => x.Name).HasColumnName("cName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Kuerzel).HasColumnName("cKuerzel").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.LagerTyp).HasColumnName("cLagerTyp").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Beschreibung).HasColumnName("cBeschreibung").IsOptional().HasColumnType("nvarchar").HasMaxLength(1024);
            Property(x => x.Strasse).HasColumnName("cStrasse").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Plz).HasColumnName("cPLZ").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Ort).HasColumnName("cOrt").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Land).HasColumnName("cLand").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Fulfillment).HasColumnName("nFulfillment").IsRequired().HasColumnType("tinyint");
        }
    }
}
