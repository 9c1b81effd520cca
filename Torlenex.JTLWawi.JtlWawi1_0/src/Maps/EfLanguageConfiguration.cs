/*
 * Maps the language entity onto the tSpracheUsed table, with dbo as the default schema, and sets
 * the names, types and lengths of its columns. It configures no relationships of its own, and the
 * shop-language mapping refers to it without a collection back.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class EfLanguageConfiguration : EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.EfLanguage>
    {
        public EfLanguageConfiguration ()
            : this ("dbo")
        {
        }

        public EfLanguageConfiguration (string schema)
        {
            ToTable (schema + ".tSpracheUsed");
            HasKey (x => x.SprachIdUsed);

            // The caller supplies kSprache, because the database does not generate it.
            Property (x => x.SprachIdUsed).HasColumnName (@"kSprache").IsRequired ().HasColumnType ("int").HasDatabaseGeneratedOption (DatabaseGeneratedOption.None);
            Property (x => x.NameEnglisch).HasColumnName (@"cNameEng").IsOptional ().HasColumnType ("nvarchar").HasMaxLength (255);
            Property (x => x.NameDeutsch).HasColumnName (@"cNameDeu").IsOptional ().HasColumnType ("nvarchar").HasMaxLength (255);
            Property (x => x.Iso).HasColumnName (@"cISO").IsOptional ().HasColumnType ("nvarchar").HasMaxLength (10);
            Property (x => x.Standard).HasColumnName (@"nStandard").IsRequired ().HasColumnType ("intbool");
            // cKultur is a fixed-length nchar(20), so SQL Server pads shorter values with trailing
            // spaces when it stores them.
            Property (x => x.Kultur).HasColumnName (@"cKultur").IsOptional ().IsFixedLength ().HasColumnType ("nchar").HasMaxLength (20);
            // cISO2 is a required non-Unicode char(2), unlike the optional nvarchar(10) cISO
            // column above it.
            Property (x => x.Iso2).HasColumnName (@"cISO2").IsRequired ().IsFixedLength ().IsUnicode (false).HasColumnType ("char").HasMaxLength (2);
            // Rowversion is the optimistic concurrency check for updates and deletes of a language
            // row, and the server computes its value.
            Property (x => x.Rowversion).HasColumnName (@"bRowversion").IsRequired ().IsFixedLength ().HasColumnType ("timestamp").HasMaxLength (8).IsRowVersion ().HasDatabaseGeneratedOption (DatabaseGeneratedOption.Computed);
            InitializePartial ();
        }
        
        /// <summary>
        /// The body is empty, so only the scalar mappings above shape this entity.
        /// </summary>
        private void InitializePartial ()
        {
        
        }
    }
}
