/*
 * Maps the attribute definition table tAttribut onto Attribut. The constructor first configures
 * the scalar columns and then, as its last step, calls InitializePartial, which adds the links to
 * per-shop rows, per-language rows and the field type. A row version column gives optimistic
 * concurrency on every update.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects.DataClasses;
    using Torlenex.JTLWawi.Modell;

    

    public class AttributConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<Entities.Attribut>
    {
        /// <summary>
        /// With the default schema "dbo" the table name becomes "dbo.tAttribut".
        /// </summary>
        public AttributConfiguration()
            : this("dbo")
        {
        }

        public AttributConfiguration(string schema) 
        {
            ToTable(schema + ".tAttribut");
            // Identity means the database assigns kAttribut on insert and EF reads the new value
            // back into AttributId. The Shops and Languages rows saved in the same SaveChanges
            // then receive it as their AttributId foreign key.
            HasKey(x => new { x.AttributId });

            // Properties
            Property(x => x.AttributId)
                .HasColumnName(@"kAttribut")
                .IsRequired()
                .HasColumnType("int")
                .HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);

            // The store type name "intbool" is used as it stands here and for nIstFreifeld,
            // nIstStandard and nReadOnly. The other flags, nAktivFuerArtikelOhneWarengruppe and
            // nIstPflichtfeld, use bit instead.
            Property(x => x.IstMehrsprachig)
                .HasColumnName(@"nIstMehrsprachig")
                .IsRequired()
                .HasColumnType("intbool");

            Property(x => x.IstFreifeld)
                .HasColumnName(@"nIstFreifeld")
                .IsRequired()
                .HasColumnType("intbool");

            Property(x => x.Sortierung)
                .HasColumnName(@"nSortierung")
                .IsRequired()
                .HasColumnType("int");

            Property(x => x.Beschreibung)
                .HasColumnName(@"cBeschreibung")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(1000);

            // nBezugstyp and nAusgabeweg are tinyint columns, limited to values from 0 to 255.
            Property(x => x.Bezugstyp)
                .HasColumnName(@"nBezugstyp")
                .IsRequired()
                .HasColumnType("tinyint");

            Property(x => x.Ausgabeweg)
                .HasColumnName(@"nAusgabeweg")
                .IsRequired()
                .HasColumnType("tinyint");

            Property(x => x.IstStandard)
                .HasColumnName(@"nIstStandard")
                .IsRequired()
                .HasColumnType("intbool");

            Property(x => x.FeldTypId)
                .HasColumnName(@"kFeldTyp")
                .IsRequired()
                .HasColumnType("int");

            // No HasMaxLength is set, so the nvarchar length is left unbounded, unlike
            // cBeschreibung (1000) and cGruppeName (150).
            Property(x => x.RegEx)
                .HasColumnName(@"cRegEx")
                .IsOptional()
                .HasColumnType("nvarchar");

            Property(x => x.GruppeName)
                .HasColumnName(@"cGruppeName")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(150);

            Property(x => x.ReadOnly)
                .HasColumnName(@"nReadOnly")
                .IsRequired()
                .HasColumnType("intbool");

            // As a row version, the column is a concurrency token computed by the server. EF puts
            // the loaded value into the WHERE clause of each UPDATE and DELETE and throws
            // DbUpdateConcurrencyException when no row matches, for example after another writer
            // changed the row. After saving, EF reads the new 8-byte value back.
            Property(x => x.Rowversion)
                .HasColumnName(@"bRowversion")
                .IsRequired()
                .IsFixedLength()
                .HasColumnType("timestamp")
                .HasMaxLength(8)
                .IsRowVersion()
                .HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Computed);

            Property(x => x.AktivFuerArtikelOhneWarengruppe)
               .HasColumnName(@"nAktivFuerArtikelOhneWarengruppe")
               .IsRequired()
               .HasColumnType("bit");

            // Unlike the other flags, nIstPflichtfeld is optional and may be NULL.
            Property(x => x.IstPflichtfeld)
                .HasColumnName(@"nIstPflichtfeld")
                .IsOptional()
                .HasColumnType("bit");

            // cAttributId is a required text identifier of up to 255 characters, separate from the
            // integer key kAttribut.
            Property(x => x.AttributeIdentifier)
                .HasColumnName(@"cAttributId")
                .IsRequired()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);

            InitializePartial();
        }

        /// <summary>
        /// Shops and Languages are one-to-many links whose children each require their Attribut
        /// through AttributId. FeldTyp is required and configured with WithMany() with no argument,
        /// so FeldTyp has no collection pointing back to attributes.
        /// </summary>
        private void InitializePartial()
        {
            // Relationships
            this.HasMany(x => x.Shops)
               .WithRequired(x => x.Attribut)
               .HasForeignKey(x => x.AttributId);
            // Every attribute must reference an existing field type through FeldTypId.
            this.HasRequired(x => x.FeldTyp)
               .WithMany()
               .HasForeignKey(x => x.FeldTypId);
            this.HasMany(x => x.Languages)
               .WithRequired(x => x.Attribut)
               .HasForeignKey(x => x.AttributId);
        }
    }
}
