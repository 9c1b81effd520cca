/*
 * Maps DbeS_InitializeView to a view in Entity Framework; with the default schema "DbeS" the table
 * name becomes "DbeS.vInitialize".
 */
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class DbeS_InitializeViewConfiguration : EntityTypeConfiguration<DbeS_InitializeView>
    {
        public DbeS_InitializeViewConfiguration()
            : this("DbeS")
        {
        }
 
        public DbeS_InitializeViewConfiguration(string schema)
        {
            ToTable(schema + ".vInitialize");
            // The four required ids together form the key, and ShopId, which is mapped as
            // optional, is not part of it. Rows with equal values in all four ids are loaded as
            // one entity.
            HasKey(x => new { x.InetKundeId, x.BestellungId, x.InetAdresseId, x.ZahlungseingangId});

            Property(x => x.InetKundeId).HasColumnName("kInetKunde").IsRequired().HasColumnType("int");
            Property(x => x.BestellungId).HasColumnName("kBestellung").IsRequired().HasColumnType("int");
            Property(x => x.InetAdresseId).HasColumnName("kInetAdresse").IsRequired().HasColumnType("int");
            Property(x => x.ZahlungseingangId).HasColumnName("kZahlungseingang").IsRequired().HasColumnType("int");
            Property(x => x.ShopId).HasColumnName("kShop").IsOptional().HasColumnType("int");
        }
    }
}
