/*
 * Maps the fulfillment log entity to the table tFulfillmentLog in a given schema,
 * FulfillmentNetwork by default. Each column is named along with its SQL type, nullability and
 * length. The parameterless constructor defers to the schema-taking one, which records all
 * settings in the base EntityTypeConfiguration. The mapping has one database-generated key and
 * otherwise only scalar columns, with no relationships.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class FulfillmentNetwork_FulfillmentLogConfiguration : EntityTypeConfiguration<FulfillmentNetwork_FulfillmentLog>
    {
        public FulfillmentNetwork_FulfillmentLogConfiguration()
            : this("FulfillmentNetwork")
        {
        }
        
        public FulfillmentNetwork_FulfillmentLogConfiguration(string schema)
        {
            ToTable(schema + ".tFulfillmentLog");
            HasKey(x => x.FulfillmentLogId);

            // Properties
            Property(x => x.FulfillmentLogId)
                .HasColumnName("kFulfillmentLog")
                .IsRequired()
                .HasColumnType("int")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
                
            // User, time, level and message source are the required fields of every log row; all
            // other columns may be null.
            Property(x => x.BenutzerId)
                .HasColumnName("kBenutzer")
                .IsRequired()
                .HasColumnType("int");
                
            Property(x => x.Timestamp)
                .HasColumnName("dTimestamp")
                .IsRequired()
                .HasColumnType("datetime");
                
            Property(x => x.SessionId)
                .HasColumnName("cSessionId")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(100);
                
            // Level and source are both tinyint, so their entity properties must be byte and their
            // values stay within 0–255.
            Property(x => x.LogLevel)
                .HasColumnName("nLogLevel")
                .IsRequired()
                .HasColumnType("tinyint");
                
            Property(x => x.MessageSource)
                .HasColumnName("nMessageSource")
                .IsRequired()
                .HasColumnType("tinyint");
                
            // The nullable int ids from here through ArtikelId are plain scalar columns. No
            // relationship is configured, so EF itself neither loads nor checks what they refer
            // to.
            Property(x => x.LieferantId)
                .HasColumnName("kLieferant")
                .IsOptional()
                .HasColumnType("int");
                
            Property(x => x.LieferscheinId)
                .HasColumnName("kLieferschein")
                .IsOptional()
                .HasColumnType("int");
                
            Property(x => x.ArtikelHistoryId)
                .HasColumnName("kArtikelHistory")
                .IsOptional()
                .HasColumnType("int");
                
            Property(x => x.WarenlagerId)
                .HasColumnName("kWarenlager")
                .IsOptional()
                .HasColumnType("int");
                
            Property(x => x.BestellungId)
                .HasColumnName("kBestellung")
                .IsOptional()
                .HasColumnType("int");
                
            Property(x => x.LieferantenBestellungId)
                .HasColumnName("kLieferantenBestellung")
                .IsOptional()
                .HasColumnType("int");
                
            Property(x => x.FulfillmentAuftragId)
                .HasColumnName("kFulfillmentAuftrag")
                .IsOptional()
                .HasColumnType("int");
                
            Property(x => x.ArtikelId)
                .HasColumnName("kArtikel")
                .IsOptional()
                .HasColumnType("int");
                
            // No maximum length is set, so EF does no length check on the message text;
            // MessageDetails below is mapped the same way.
            Property(x => x.Message)
                .HasColumnName("cMessage")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar");
                
            // Limited to 64 characters; a longer request id fails EF validation on save.
            Property(x => x.RequestId)
                .HasColumnName("cRequestId")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(64);
                
            Property(x => x.KundeId)
                .HasColumnName("kKunde")
                .IsOptional()
                .HasColumnType("int");
                
            Property(x => x.MessageDetails)
                .HasColumnName("cMessageDetails")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar");
        }
    }
}
