/*
 * Maps the Vorgang entity onto the tVorgang table for Entity Framework 6, with FulfillmentNetwork
 * as the default schema passed by the parameterless constructor. Apart from the identity key and
 * VorgangTypeId, every column is nullable, so a row may carry any subset of the id, key, number
 * and error fields. Only the link to FulfillmentNetwork_VorgangType is configured as a
 * relationship, so the other id columns are plain nullable integers in this mapping.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // FulfillmentNetwork_Vorgang
    public class FulfillmentNetwork_VorgangConfiguration : EntityTypeConfiguration<FulfillmentNetwork_Vorgang>
    {
        public FulfillmentNetwork_VorgangConfiguration()
            : this(@"FulfillmentNetwork")
        {
        }

        public FulfillmentNetwork_VorgangConfiguration(string schema)
        {
            ToTable(schema + @".tVorgang");
            HasKey(x => x.VorgangId);

            Property(x => x.VorgangId).HasColumnName(@"kVorgang").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.VorgangTypeId).HasColumnName(@"kVorgangType").IsRequired().HasColumnType("int");
            // FfnKey is non-Unicode varchar limited to 64 characters, whereas WawiNumber below is
            // nvarchar of up to 128.
            Property(x => x.FfnKey).HasColumnName(@"cFfnKey").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(64);
            Property(x => x.WawiKeyId).HasColumnName(@"kWawiKey").IsOptional().HasColumnType("int");
            Property(x => x.WawiNumber).HasColumnName(@"cWawiNumber").IsOptional().HasColumnType("nvarchar").HasMaxLength(128);
            Property(x => x.LieferantId).HasColumnName(@"kLieferant").IsOptional().HasColumnType("int");
            Property(x => x.LieferscheinId).HasColumnName(@"kLieferschein").IsOptional().HasColumnType("int");
            Property(x => x.ArtikelHistoryId).HasColumnName(@"kArtikelHistory").IsOptional().HasColumnType("int");
            Property(x => x.WarenlagerId).HasColumnName(@"kWarenlager").IsOptional().HasColumnType("int");
            Property(x => x.AuftragId).HasColumnName(@"kAuftrag").IsOptional().HasColumnType("int");
            Property(x => x.LieferantenBestellungId).HasColumnName(@"kLieferantenBestellung").IsOptional().HasColumnType("int");
            Property(x => x.FulfillmentAuftragId).HasColumnName(@"kFulfillmentAuftrag").IsOptional().HasColumnType("int");
            Property(x => x.ArtikelId).HasColumnName(@"kArtikel").IsOptional().HasColumnType("int");
            Property(x => x.KundeId).HasColumnName(@"kKunde").IsOptional().HasColumnType("int");
            // ErrorSince and UpdatedAt are datetimeoffset, so they keep the offset they were
            // written with. ErrorCount is a nullable int, so null and zero are distinct stored
            // values.
            Property(x => x.ErrorSince).HasColumnName(@"dErrorSince").IsOptional().HasColumnType("datetimeoffset");
            Property(x => x.UpdatedAt).HasColumnName(@"dUpdatedAt").IsOptional().HasColumnType("datetimeoffset");
            Property(x => x.ErrorCount).HasColumnName(@"nErrorCount").IsOptional().HasColumnType("int");
            // Unlike the other string columns, Comment has no maximum length configured, so EF
            // applies no length check to it.
            Property(x => x.Comment).HasColumnName(@"cComment").IsOptional().IsUnicode(false).HasColumnType("varchar");

            // Foreign keys
            HasRequired(a => a.FulfillmentNetwork_VorgangType).WithMany(b => b.FulfillmentNetwork_Vorgangs).HasForeignKey(c => c.VorgangTypeId);
        }
    }

}
