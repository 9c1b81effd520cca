/*
 * Maps the ReturnsPosition entity onto the tRMRetourePos table for Entity Framework 6, with dbo as
 * the default schema. Only columns are configured. InitializePartial is empty, so none of the int
 * id columns here is tied to a navigation property, and EF loads no related rows through them.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    /// <summary>
    /// ReturnsPosition Mapping Configuration.
    /// </summary>
    public class ReturnsPositionConfiguration : EntityTypeConfiguration<ReturnsPosition> 
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ReturnsPositionConfiguration"/> class.
        /// </summary>
        public ReturnsPositionConfiguration()
            : this("dbo")
        {
        }
    
        /// <summary>
        /// Initializes a new instance of the <see cref="ReturnsPositionConfiguration"/> class.
        /// </summary>
        /// <param name="schema">The target database schema name.</param>
        public ReturnsPositionConfiguration(string schema)
        {
            // table & column mappings
            this.ToTable(schema + ".tRMRetourePos");
            this.HasKey(x => x.RmRetourePosId);

            // SQL Server fills in the identity key on insert, and SaveChanges copies it back into
            // RmRetourePosId.
            this.Property(x => x.RmRetourePosId).HasColumnName(@"kRMRetourePos").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            // Required ints must always have a value. The optional ones, kZustand and kBenutzer,
            // map to properties that may be null.
            this.Property(x => x.RmRetoureId).HasColumnName(@"kRMRetoure").IsRequired().HasColumnType("int");
            this.Property(x => x.RmGrundId).HasColumnName(@"kRMGrund").IsRequired().HasColumnType("int");
            this.Property(x => x.RmStatusVerlaufId).HasColumnName(@"kRMStatusVerlauf").IsRequired().HasColumnType("int");
            this.Property(x => x.ZustandId).HasColumnName(@"kZustand").IsOptional().HasColumnType("int");
            this.Property(x => x.LieferscheinPosId).HasColumnName(@"kLieferscheinPos").IsRequired().HasColumnType("int");
            this.Property(x => x.BenutzerId).HasColumnName(@"kBenutzer").IsOptional().HasColumnType("int");
            // The two comment columns have no max length, so EF makes no length check on them
            // before saving.
            this.Property(x => x.ZustandKommentar).HasColumnName(@"cZustandKommentar").IsOptional().HasColumnType("nvarchar");
            this.Property(x => x.GrundKommentar).HasColumnName(@"cGrundKommentar").IsOptional().HasColumnType("nvarchar");
            // Precision 25 with scale 13 leaves 12 digits before the decimal point. A quantity of
            // 3.5 is stored as 3.5000000000000, and a value that needs more digits on either side
            // cannot be stored exactly.
            this.Property(x => x.Anzahl).HasColumnName(@"fAnzahl").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            this.Property(x => x.ArtikelId).HasColumnName(@"kArtikel").IsRequired().HasColumnType("int");
            this.Property(x => x.Gutschreiben).HasColumnName(@"nGutschreiben").IsRequired().HasColumnType("intbool");
            this.Property(x => x.FfnReturnPosId).HasColumnName(@"cFfnReturnPosId").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // This rowversion token makes an update or delete fail with a concurrency error if
            // another writer changed the row after it was read.
            this.Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
            this.Property(x => x.ArtNr).HasColumnName(@"cArtNr").IsOptional().HasColumnType("nvarchar").HasMaxLength(100);
            this.Property(x => x.Name).HasColumnName(@"cName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);

            this.InitializePartial();
        }

        private void InitializePartial()
        {
        }
    }
}
