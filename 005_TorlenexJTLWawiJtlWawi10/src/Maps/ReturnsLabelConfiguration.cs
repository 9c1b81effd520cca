/*
 * Maps the ReturnsLabel entity onto the tRMRetourenEtikett table for Entity Framework 6. The
 * constructor sets the table, key and column types. It then calls InitializePartial to link the
 * label to its return, user and shipment method. Each label row points at one return through
 * kRMRetoure.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{    
    // tRMRetourenEtikett
    public class ReturnsLabelConfiguration : EntityTypeConfiguration<ReturnsLabel>
    {
        public ReturnsLabelConfiguration()
            : this("dbo")
        {
        }

        public ReturnsLabelConfiguration(string schema)
        {
            // With the default constructor this gives dbo.tRMRetourenEtikett; any other schema
            // string is prefixed unchecked.
            ToTable(schema + ".tRMRetourenEtikett");
            HasKey(x => x.RmRetourenEtikettId);

            // Properties
            Property(x => x.RmRetourenEtikettId)
                .HasColumnName("kRMRetourenEtikett")
                .IsRequired()
                .HasColumnType("int")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);

            // Required foreign key to tRMRetoure, so a label can't be saved without the id of its
            // return.
            Property(x => x.RmRetoureId)
                .HasColumnName("kRMRetoure")
                .IsRequired()
                .HasColumnType("int");

            Property(x => x.IdentCode)
                .HasColumnName("cIdentCode")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(255);

            // The label content goes into a legacy image column. A length of int.MaxValue leaves
            // it effectively unbounded for EF validation.
            Property(x => x.Label)
                .HasColumnName("bLabel")
                .IsOptional()
                .HasColumnType("image")
                .HasMaxLength(int.MaxValue);

            Property(x => x.Hash)
                .HasColumnName("cHash")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(255);

            Property(x => x.Erstellt)
                .HasColumnName("dErstellt")
                .IsOptional()
                .HasColumnType("datetime");

            Property(x => x.VersandArtId)
                .HasColumnName("kVersandArt")
                .IsOptional()
                .HasColumnType("int");

            Property(x => x.BenutzerId)
                .HasColumnName("kBenutzer")
                .IsOptional()
                .HasColumnType("int");

            Property(x => x.VersandArtManuell)
                .HasColumnName("cVersandArtManuell")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(255);

            // The database updates the timestamp on every write, and EF compares it on update or
            // delete. A label changed elsewhere since loading fails with a concurrency exception.
            Property(x => x.Rowversion)
                .HasColumnName("bRowversion")
                .IsRequired()
                .IsFixedLength()
                .HasColumnType("timestamp")
                .HasMaxLength(8)
                .IsRowVersion()
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);

            InitializePartial();
        }

        /// <summary>
        /// User and ShipmentMethod are optional because kBenutzer and kVersandArt are nullable. The
        /// Return link is required. WithMany() adds no back-collection on the related types.
        /// </summary>
        private void InitializePartial()
        {
            HasRequired(x => x.Return)
                .WithMany()
                .HasForeignKey(x => x.RmRetoureId);

            HasOptional(x => x.User)
                .WithMany()
                .HasForeignKey(x => x.BenutzerId);

            HasOptional(x => x.ShipmentMethod)
                .WithMany()
                .HasForeignKey(x => x.VersandArtId);
        }
    }
}
