// The map of WMS_PicklisteEntnahme.
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    /// <summary>
    /// Maps WMS_PicklisteEntnahme rows. Each row records which picklist, article, warehouse and
    /// place an entry belongs to, its optional ChargenNr, MHD and Seriennummer, and its quantities
    /// and prices.
    /// </summary>
    public class WMS_PicklisteEntnahmeConfiguration : EntityTypeConfiguration<WMS_PicklisteEntnahme>
    {
        /// <summary>
        /// The default schema is WMS, not dbo as in the other maps, so the table resolves to
        /// WMS.tPicklisteEntnahme.
        /// </summary>
        public WMS_PicklisteEntnahmeConfiguration()
            : this("WMS")
        {
        }

        public WMS_PicklisteEntnahmeConfiguration(string schema)
        {
            ToTable(schema + ".tPicklisteEntnahme");
            HasKey(x => x.PicklisteEntnahmeId);

            // The entry id is an identity column, assigned by the database on insert.
            Property(x => x.PicklisteEntnahmeId).HasColumnName(@"kPicklisteEntnahme").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            // All four ids are required ints, so PicklisteId, ArtikelId, WarenLagerId and
            // WarenLagerPlatzId must all be set before saving.
            Property(x => x.PicklisteId).HasColumnName(@"kPickliste").IsRequired().HasColumnType("int");
            Property(x => x.ArtikelId).HasColumnName(@"kArtikel").IsRequired().HasColumnType("int");
            Property(x => x.WarenLagerId).HasColumnName(@"kWarenLager").IsRequired().HasColumnType("int");
            Property(x => x.WarenLagerPlatzId).HasColumnName(@"kWarenLagerPlatz").IsRequired().HasColumnType("int");
            // ChargenNr, MHD and Seriennummer are the only optional columns, so they are the only
            // ones that may stay null.
            Property(x => x.ChargenNr).HasColumnName(@"cChargenNr").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.MHD).HasColumnName(@"dMHD").IsOptional().HasColumnType("datetime");
            Property(x => x.Seriennummer).HasColumnName(@"cSeriennummer").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // Quantities and prices: precision 25 with scale 13, as the other quantity and price
            // columns of the warehouse tables.
            Property(x => x.MengeReserviert).HasColumnName(@"fMengeReserviert").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            // With 13 of the 25 digits after the point, 12 remain before it, so the largest
            // storable value is just under 10^12.
            Property(x => x.MengeEntnommen).HasColumnName(@"fMengeEntnommen").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            // EkPreis, both VkPreis columns and GPreis are required, so a number must be written
            // even where no price applies.
            Property(x => x.EkPreis).HasColumnName(@"fEkPreis").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.VkPreisNetto).HasColumnName(@"fVkPreisNetto").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.VkPreisBrutto).HasColumnName(@"fVkPreisBrutto").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.GPreis).HasColumnName(@"fGPreis").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
        }
    }
}
