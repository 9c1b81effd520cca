// The map of StoragePlaceArticleHistory.
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // tWarenLagerPlatzArtikelHistorie
    public class StoragePlaceArticleHistoryConfiguration : EntityTypeConfiguration<StoragePlaceArticleHistory>
    {
        /// <summary>
        /// Without a schema argument the table resolves to dbo.tWarenLagerPlatzArtikelHistorie.
        /// </summary>
        public StoragePlaceArticleHistoryConfiguration()
            : this("dbo")
        {
        }

        public StoragePlaceArticleHistoryConfiguration(string schema)
        {
            ToTable(schema + ".tWarenLagerPlatzArtikelHistorie");
            HasKey(x => x.StoragePlaceArticleHistoryId);

            // The history id is an identity column, assigned by the database on insert.
            Property(x => x.StoragePlaceArticleHistoryId).HasColumnName(@"kWarenLagerPlatzArtikelHistorie").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            // PosNr, StorageId and StoragePlaceId are required ints, so every entry carries a
            // StorageId and a StoragePlaceId.
            Property(x => x.PosNr).HasColumnName(@"nPosNr").IsRequired().HasColumnType("int");
            Property(x => x.StorageId).HasColumnName(@"kWarenLager").IsRequired().HasColumnType("int");
            Property(x => x.StoragePlaceId).HasColumnName(@"kWarenLagerPlatz").IsRequired().HasColumnType("int");
            // ChangeQuantity is a signed int column, so it holds whole numbers only and can be
            // negative.
            Property(x => x.ChangeQuantity).HasColumnName(@"nAenderungsmenge").IsRequired().HasColumnType("int");
            // Reason1 and Reason2 are optional nvarchar columns of up to 255 characters, and EF
            // validation rejects longer strings on save by default.
            Property(x => x.Reason1).HasColumnName(@"cKommentar_1").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Reason2).HasColumnName(@"cKommentar_2").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // PreBookingTimestamp is required and stored as SQL datetime, which cannot hold
            // DateTime.MinValue.
            Property(x => x.PreBookingTimestamp).HasColumnName(@"dVorbuchung").IsRequired().HasColumnType("datetime");
        }
    }
}
