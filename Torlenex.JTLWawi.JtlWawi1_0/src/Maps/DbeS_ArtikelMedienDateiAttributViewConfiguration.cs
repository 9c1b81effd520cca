/*
 * Maps the media-file attribute view entity onto a view under a configurable schema that defaults
 * to DbeS. Every mapped column is required, and all five form the composite key, including the
 * attribute's name and value text.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // vArtikelMedienDateiAttribut
    public class DbeS_ArtikelMedienDateiAttributViewConfiguration : EntityTypeConfiguration<DbeS_ArtikelMedienDateiAttributView>
    {
        public DbeS_ArtikelMedienDateiAttributViewConfiguration()
            : this("DbeS")
        {
        }

        public DbeS_ArtikelMedienDateiAttributViewConfiguration(string schema)
        {
            ToTable(schema + ".vArtikelMedienDateiAttribut");
            // The attribute id in this key is marked as a database-generated identity, so Entity
            // Framework sends no value for it on insert and reads back the value the database
            // assigns.
            HasKey(x => new { x.MedienDateiAttributId, x.MedienDateiId, x.SpracheId, x.Name, x.Wert });

            // Properties
            Property(x => x.MedienDateiAttributId)
                  .IsRequired()
                .HasColumnType("int")
                .HasColumnName("kMedienDateiAttribut")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.MedienDateiId)
                  .IsRequired()
                .HasColumnType("int")
                .HasColumnName("kMedienDatei");
            Property(x => x.SpracheId)
                  .IsRequired()
                .HasColumnType("int")
                .HasColumnName("kSprache");
            Property(x => x.Name)
                  .IsRequired()
                .HasColumnType("nvarchar")
                .HasColumnName("cName")
                .HasMaxLength(255);
            // No maximum length is configured for the value, unlike the 255-character limit on the
            // name.
            Property(x => x.Wert)
                  .IsRequired()
                .HasColumnType("nvarchar")
                .HasColumnName("cWert");
        }
    }
}
